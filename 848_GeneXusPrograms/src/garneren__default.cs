/*
 * Builds the set of parameterised SQL statements that read and write an order header in GARNEREN
 * and in its six line tables: GARNERENTodos, GARNERENMeson, GARNERENAdicional, GARNERENLubricante,
 * GARNERENRepuesto and GARNERENMO. It also builds existence checks against PrideRixVELRANEX and
 * TiposOTDestinos. cursorDefinitions declares one ParDef array per statement, wraps each statement
 * and its array in a CursorDef, and stores the whole set in def, but only while def is null. The
 * header and each line table get a locked read, a plain read, an insert, an update and a delete.
 * Each line table also gets a full line read, a key-only read and a listing of one order's line
 * keys, and the header adds next-key and previous-key navigation and an unfiltered scan of all
 * header keys.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class garneren__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Fills def with 65 CursorDef objects, T000G2 through T000G66, in name order. Every
		/// parameter array is created before def is assigned, and def receives the finished array
		/// in a single assignment, so this method never leaves def holding only part of the set.
		/// Each CursorDef keeps a reference to its parameter array, and that reference is the only
		/// way the arrays stay reachable once the method returns.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The guard lets the build run on the first call only. When def is already set, the
			// method returns without touching it. Nothing here resets def, so the set is built
			// once and then reused as it stands. Because the guard covers both the arrays and the
			// def assignment, later calls do not allocate the 65 parameter arrays again.
			if ( def == null )
			{
				// The key of an order is seven columns: tbCountry, VELRANEXGrupoID, VELRANEXCodigo,
				// INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut. Every line table repeats that
				// key and then adds its own line key.
				Object[] prmT000G2;
				 // Parameters of T000G2, a read of one GARNERENTodos line under UPDLOCK. The
				 // eighth entry, INT_ALL_Linea, is the whole line key of that table. It is an
				 // Int16, unlike the NChar codes that key the other line tables. A line number
				 // must therefore fit the Int16 range, and a value above 32767 cannot be bound
				 // here or in any other GARNERENTodos array.
				 prmT000G2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_ALL_Linea",GXType.Int16,4,0)
				} ;
				// Parameters of T000G3, the same GARNERENTodos line read as T000G2 but without the
				// UPDLOCK hint. The list matches prmT000G2 entry for entry, yet it is built as its
				// own array. A change to one parameter's type or size therefore has to be repeated
				// here and in every other array that names that column. Without UPDLOCK, the read
				// takes no update lock, so it does not hold other writers off the row until the
				// transaction ends.
				Object[] prmT000G3;
				 prmT000G3 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_ALL_Linea",GXType.Int16,4,0)
				} ;
				// Parameters of T000G4, a locked read of one GARNERENMeson line. That table's line
				// key has two columns, INT_Mes_Tipo and then INT_Mes_Codigo, and both must match.
				// Example: within one order, a line with tipo "T1" and code "C7" and a line with
				// tipo "T2" and the same code "C7" are two separate rows, and this statement
				// returns only the one whose pair equals both parameters.
				Object[] prmT000G4;
				 prmT000G4 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Mes_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Mes_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G5, the unlocked twin of T000G4 for GARNERENMeson. It fetches
				// the same eleven columns in the same order, ending with INT_Mes_Cantidad and
				// INT_Mes_Valor, so both cursors yield each column at the same position. The only
				// difference is that this read places no update lock on the row.
				Object[] prmT000G5;
				 prmT000G5 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Mes_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Mes_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G6, a locked read of one GARNERENAdicional line. That table is
				// keyed by the order key plus a single INT_Adi_Codigo, so the WHERE clause picks
				// out one additional code within one order. A second row with the same code under
				// the same order would match this same filter.
				Object[] prmT000G6;
				 prmT000G6 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Adi_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G7, the plain read of a GARNERENAdicional line. It returns the
				// seven order-key columns, then INT_Adi_Codigo, INT_Adi_Cantidad and
				// INT_Adi_Valor. This is the same column order T000G6 uses, so the locked and
				// unlocked reads line up position for position.
				Object[] prmT000G7;
				 prmT000G7 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Adi_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G8, a locked read of one GARNERENLubricante line, keyed by the
				// order key plus INT_Lub_Codigo. Apart from table and column names, it has the
				// same shape as the GARNERENAdicional and GARNERENMO reads: seven order-key
				// parameters followed by one NChar line code.
				Object[] prmT000G8;
				 prmT000G8 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Lub_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G9, the unlocked GARNERENLubricante line read. Its WHERE
				// clause and column list match T000G8 exactly. Only the UPDLOCK hint is missing,
				// so reading through this cursor leaves the row free for other transactions to
				// update.
				Object[] prmT000G9;
				 prmT000G9 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Lub_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G10, a locked read of one GARNERENRepuesto line. Like
				// GARNERENMeson, this table uses a two-column line key, INT_Rep_Tipo then
				// INT_Rep_Codigo, and the array lists them in that order after the seven order-key
				// entries. Passing only a code, with the tipo left unmatched, finds no row.
				Object[] prmT000G10;
				 prmT000G10 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Rep_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Rep_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G11, the unlocked twin of T000G10. It returns INT_Rep_Cantidad
				// and INT_Rep_Valor after the nine key columns, the same layout as the locked
				// read.
				Object[] prmT000G11;
				 prmT000G11 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Rep_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Rep_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G12, a locked read of one GARNERENMO line keyed by
				// INT_MO_Codigo. Its two data columns are INT_MO_Unidad and INT_MO_Valor. Here the
				// quantity-like column is named Unidad, while the other line tables use Cantidad.
				Object[] prmT000G12;
				 prmT000G12 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_MO_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G13, the unlocked GARNERENMO line read. It has the same WHERE
				// clause and returned columns as T000G12 and differs only by the missing UPDLOCK
				// hint.
				Object[] prmT000G13;
				 prmT000G13 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_MO_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G14, the locked read of one GARNEREN header, identified by all
				// seven order-key columns. The SELECT does not list columns in key order.
				// INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut come first, then the customer,
				// vehicle, document and total columns, and tbCountry, VELRANEXGrupoID,
				// VELRANEXCodigo and OTDestinosID come last. The INSERT in T000G24 lists its
				// columns in this same sequence, and so does every header read here.
				Object[] prmT000G14;
				 prmT000G14 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G15, the unlocked header read. It returns the same 62 columns
				// in the same sequence as T000G14, so the locked and plain reads place each value
				// at the same position.
				Object[] prmT000G15;
				 prmT000G15 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Checks that the dealership triple tbCountry, VELRANEXGrupoID, VELRANEXCodigo exists in
				// PrideRixVELRANEX (T000G16). Only tbCountry comes back, so the query tests existence
				// alone.
				Object[] prmT000G16;
				 // The same statement appears again as T000G20 and T000G65, each with its own copy
				 // of this three-entry array. The lookup is therefore available under three cursor
				 // names that differ only in where they sit in def.
				 prmT000G16 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0)
				} ;
				// Parameters of T000G17, a check that the header's OTDestinosID exists in
				// TiposOTDestinos for the same tbCountry. OTDestinosID carries Nullable=true,
				// matching the header arrays of T000G24 and T000G25, where it may be null. Under
				// standard SQL comparison, a null @OTDestinosID makes the equality unknown. The
				// query then returns no row, which looks the same as a destination that does not
				// exist.
				Object[] prmT000G17;
				 prmT000G17 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@OTDestinosID",GXType.Int16,4,0){Nullable=true}
				} ;
				// Parameters of T000G18, which reads one header under the alias TM1, with the full
				// column layout of T000G14 and no lock. The WHERE clause fixes all seven key
				// columns, so every row it can return carries that same key. Its ORDER BY and the
				// FAST 100 hint can therefore shape the plan but cannot change which values come
				// back.
				Object[] prmT000G18;
				 prmT000G18 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G19, a second copy of the TiposOTDestinos existence check in
				// T000G17. The statement text is identical, and this array repeats the same two
				// entries, including the Nullable flag on OTDestinosID. A change to that column's
				// type has to be made here, in prmT000G17 and in prmT000G66.
				Object[] prmT000G19;
				 prmT000G19 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@OTDestinosID",GXType.Int16,4,0){Nullable=true}
				} ;
				// Parameters of T000G20. PrideRixVELRANEX is matched on the dealership triple
				// alone, which is the first three columns of the order key, so no INT_ column
				// takes part. Any order sharing tbCountry, VELRANEXGrupoID and VELRANEXCodigo gets
				// the same answer from this check.
				Object[] prmT000G20;
				 prmT000G20 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0)
				} ;
				// Parameters of T000G21, an existence test for a whole header key. It returns only
				// the seven key columns, so a hit fetches none of the data columns. OPTION (FAST
				// 1) tells SQL Server to plan for producing the first row quickly; it does not
				// limit how many rows come back.
				Object[] prmT000G21;
				 prmT000G21 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G22, which finds the next header after a given key in
				// ascending key order. AND binds tighter than OR, so each OR branch reads as: all
				// earlier key columns equal, and this column greater. Example with current key
				// ("AAA","G1",5,10,"T1","N1","R1"): a row ("AAA","G1",5,11,…) qualifies through
				// the fourth branch, and a row ("AAA","G1",4,…) fails every branch. A row equal on
				// all seven columns also fails, because the last branch needs INT_Rut strictly
				// greater. TOP 1 with the ascending ORDER BY returns the nearest higher key, or no
				// row when the given key is the last.
				Object[] prmT000G22;
				 prmT000G22 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G23, the mirror of T000G22 that finds the previous header.
				// Every comparison uses "<" instead of ">", and the ORDER BY is descending on all
				// seven columns, so TOP 1 yields the nearest lower key. Example with current key
				// ("AAA","G1",5,10,…): a row ("AAA","G1",5,9,…) beats ("AAA","G1",4,99,…) because
				// 5 sorts above 4 in the descending order. When the given key is the first one, no
				// row comes back. The array lists each name once, even though the statement uses
				// most of them several times.
				Object[] prmT000G23;
				 prmT000G23 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Used for the header INSERT (T000G24). The order here follows that statement's
				// column list: INT_Agente through INT_Rut come first, the data columns follow, and
				// tbCountry, VELRANEXGrupoID, VELRANEXCodigo and OTDestinosID come last. Reordering either
				// the array or the column list alone binds values to the wrong columns.
				Object[] prmT000G24;
				 // Only the seven key parameters lack Nullable=true, so every other column,
				 // OTDestinosID included, may be written as null on insert. The header has 62
				 // columns. This array, the INSERT column list and its VALUES list each have 62
				 // entries in matching sequence, and they must stay that way.
				 prmT000G24 = new Object[] {
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_VELRANEXNombre",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_VELRANEXEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_Nombres",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_ClienteNORA",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_Apellidos",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_Giro",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@INT_Correo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_TelefonoFijo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_TelefonoCelular",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_DireccionCompleta",GXType.NVarChar,1024,0){Nullable=true} ,
				new ParDef("@INT_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@INT_Comuna",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@INT_Ciudad",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@INT_VIN",GXType.NVarChar,17,0){Nullable=true} ,
				new ParDef("@INT_TGT_Marca",GXType.NVarChar,2,0){Nullable=true} ,
				new ParDef("@INT_TGT_Modelo",GXType.NVarChar,8,0){Nullable=true} ,
				new ParDef("@INT_TGT_AaK",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_TGT_Version",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_TGT_Color",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_TGT_Motor",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_TGT_VFABFAB",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@INT_TGT_Comision",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@INT_TGT_ModeloDesc",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_TGT_Grupo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_TGT_ColorExt",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_Patente",GXType.NVarChar,15,0){Nullable=true} ,
				new ParDef("@INT_Kilometraje",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@INT_CodigoMarca",GXType.NVarChar,2,0){Nullable=true} ,
				new ParDef("@INT_AnoAaK",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@INT_CodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,
				new ParDef("@INT_Version",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_FechaCreacion",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_TotalInsumosPanol",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_SIICodigo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@INT_SIIFolio",GXType.Decimal,12,0){Nullable=true} ,
				new ParDef("@INT_SIIFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_OT_Tipo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_OT_TipoHomologado",GXType.NVarChar,50,0){Nullable=true} ,
				new ParDef("@INT_OT_NombreAsesor",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_OT_NombreTecnico",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_OT_FechaCierre",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_TotalMO",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalRepuesto",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalLubricante",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalAdicional",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalDescuento",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalNeto",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalBruto",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_POSTCarAdvisor",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@INT_UploadFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_UploadHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@INT_SeccionBase",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@INT_TipoFacturacion",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@OTDestinosID",GXType.Int16,4,0){Nullable=true}
				} ;
				// Parameters of T000G25, the header UPDATE. The 55 SET values come first, ending
				// with OTDestinosID, and the seven key values follow for the WHERE clause. No key
				// column is in the SET list, so the statement rewrites every non-key column of an
				// existing order but cannot move the order to another key. An update for a key
				// with no matching row changes nothing.
				Object[] prmT000G25;
				 prmT000G25 = new Object[] {
				new ParDef("@INT_VELRANEXNombre",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_VELRANEXEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_Nombres",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_ClienteNORA",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_Apellidos",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_NombreEmpresa",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_Giro",GXType.NChar,100,0){Nullable=true} ,
				new ParDef("@INT_Correo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_TelefonoFijo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_TelefonoCelular",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_DireccionCompleta",GXType.NVarChar,1024,0){Nullable=true} ,
				new ParDef("@INT_Tratamiento",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@INT_Comuna",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@INT_Ciudad",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@INT_VIN",GXType.NVarChar,17,0){Nullable=true} ,
				new ParDef("@INT_TGT_Marca",GXType.NVarChar,2,0){Nullable=true} ,
				new ParDef("@INT_TGT_Modelo",GXType.NVarChar,8,0){Nullable=true} ,
				new ParDef("@INT_TGT_AaK",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_TGT_Version",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_TGT_Color",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_TGT_Motor",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_TGT_VFABFAB",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@INT_TGT_Comision",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@INT_TGT_ModeloDesc",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_TGT_Grupo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_TGT_ColorExt",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_Patente",GXType.NVarChar,15,0){Nullable=true} ,
				new ParDef("@INT_Kilometraje",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@INT_CodigoMarca",GXType.NVarChar,2,0){Nullable=true} ,
				new ParDef("@INT_AnoAaK",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@INT_CodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,
				new ParDef("@INT_Version",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_FechaCreacion",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_TotalInsumosPanol",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_SIICodigo",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@INT_SIIFolio",GXType.Decimal,12,0){Nullable=true} ,
				new ParDef("@INT_SIIFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_OT_Tipo",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_OT_TipoHomologado",GXType.NVarChar,50,0){Nullable=true} ,
				new ParDef("@INT_OT_NombreAsesor",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_OT_NombreTecnico",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@INT_OT_FechaCierre",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_TotalMO",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalRepuesto",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalLubricante",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalAdicional",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalDescuento",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalNeto",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_TotalBruto",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_POSTCarAdvisor",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@INT_UploadFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@INT_UploadHora",GXType.NChar,8,0){Nullable=true} ,
				new ParDef("@INT_SeccionBase",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@INT_TipoFacturacion",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@OTDestinosID",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Used for the header DELETE (T000G26). It removes only the GARNEREN row; the
				// line tables have their own delete cursors, and this statement does not touch
				// them.
				Object[] prmT000G26;
				 // Each line delete shown here (T000G32, T000G38, T000G44, T000G50, T000G56 and
				 // T000G62) also needs its table's line key. With these statements, clearing an
				 // order's lines takes one delete per line. The line keys come from the listing
				 // cursors T000G33, T000G39, T000G45, T000G51, T000G57 and T000G63.
				 prmT000G26 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Empty array for T000G27, whose statement has no placeholders. It scans every
				// GARNEREN row and returns only the seven key columns, in ascending key order. An
				// empty table gives an empty result. FAST 100 only tunes the plan toward the first
				// hundred rows; it does not stop the scan there.
				Object[] prmT000G27;
				 prmT000G27 = new Object[] {
				} ;
				// Parameters of T000G28, a plain read of one GARNERENMO line including
				// INT_MO_Unidad and INT_MO_Valor. Like T000G13, it fixes the full eight-column
				// key, then adds an ORDER BY over that key. Every matching row shares that key, so
				// the ordering does not change the values returned.
				Object[] prmT000G28;
				 prmT000G28 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_MO_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G29, which returns only the eight key columns of one
				// GARNERENMO line. No data columns are fetched, so a result says only whether that
				// labour line exists.
				Object[] prmT000G29;
				 prmT000G29 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_MO_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G30, the GARNERENMO INSERT. The array follows the column list:
				// seven order-key values, then INT_MO_Codigo, then INT_MO_Unidad and INT_MO_Valor,
				// which are the two entries allowed to be null. Every line INSERT here starts its
				// column list with tbCountry, unlike the header INSERT, which starts with
				// INT_Agente.
				Object[] prmT000G30;
				 prmT000G30 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_MO_Codigo",GXType.NChar,20,0) ,
				new ParDef("@INT_MO_Unidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_MO_Valor",GXType.Decimal,12,2){Nullable=true}
				} ;
				// Parameters of T000G31, the GARNERENMO UPDATE. The two SET values come first,
				// then the eight key values for the WHERE clause. INT_MO_Codigo is never in SET,
				// so this statement cannot change a line's code. In this set of statements, a
				// labour row with a new code can only be written by T000G30.
				Object[] prmT000G31;
				 prmT000G31 = new Object[] {
				new ParDef("@INT_MO_Unidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_MO_Valor",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_MO_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G32, which deletes one GARNERENMO line matched on all eight
				// key columns. If no row has that key, the DELETE affects zero rows and raises no
				// error from the statement itself.
				Object[] prmT000G32;
				 prmT000G32 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_MO_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G33, which lists the line keys of every GARNERENMO row under
				// one order, sorted by INT_MO_Codigo. The seven order-key parameters are the whole
				// filter, so an order with no labour lines gives an empty result. The code column
				// is NChar, so sorting is textual: "10" comes before "9".
				Object[] prmT000G33;
				 prmT000G33 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G34, a plain read of one GARNERENRepuesto line with its
				// quantity and value. Both INT_Rep_Tipo and INT_Rep_Codigo are fixed in the WHERE
				// clause, which makes the nine-column ORDER BY redundant for which values come
				// back.
				Object[] prmT000G34;
				 prmT000G34 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Rep_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Rep_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G35, a key-only read of one GARNERENRepuesto line. It returns
				// the nine key columns and nothing else, so it tells only whether that tipo and
				// code pair exists under the order.
				Object[] prmT000G35;
				 prmT000G35 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Rep_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Rep_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G36, the GARNERENRepuesto INSERT. There are eleven entries in
				// column-list order: seven order-key values, then INT_Rep_Tipo and INT_Rep_Codigo,
				// then the nullable INT_Rep_Cantidad and INT_Rep_Valor.
				Object[] prmT000G36;
				 prmT000G36 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Rep_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Rep_Codigo",GXType.NChar,20,0) ,
				new ParDef("@INT_Rep_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_Rep_Valor",GXType.Decimal,12,2){Nullable=true}
				} ;
				// Parameters of T000G37, the GARNERENRepuesto UPDATE. It sets only
				// INT_Rep_Cantidad and INT_Rep_Valor, then matches on all nine key values.
				// Changing a part's tipo or code is not possible through this statement, because
				// both are key columns and appear only in the WHERE clause.
				Object[] prmT000G37;
				 prmT000G37 = new Object[] {
				new ParDef("@INT_Rep_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_Rep_Valor",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Rep_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Rep_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G38, which deletes one GARNERENRepuesto line. Both line-key
				// columns must be supplied. Example: deleting tipo "T1", code "C7" leaves a row
				// with tipo "T2", code "C7" under the same order untouched.
				Object[] prmT000G38;
				 prmT000G38 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Rep_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Rep_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G39, which lists the parts-line keys of one order. Rows are
				// sorted by INT_Rep_Tipo first and INT_Rep_Codigo second. Example: ("T1","Z9")
				// comes before ("T2","A1"), because the tipo decides before the code is compared.
				Object[] prmT000G39;
				 prmT000G39 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G40, a plain read of one GARNERENLubricante line, returning
				// INT_Lub_Cantidad and INT_Lub_Valor after the eight key columns. As with the
				// other full line reads, the ORDER BY covers only columns that the WHERE clause
				// already fixes.
				Object[] prmT000G40;
				 prmT000G40 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Lub_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G41, a key-only read of one GARNERENLubricante line. Only the
				// eight key columns come back, so the result signals only whether the line exists.
				Object[] prmT000G41;
				 prmT000G41 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Lub_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G42, the GARNERENLubricante INSERT. Ten entries in column-list
				// order: seven order-key values, INT_Lub_Codigo, then the nullable
				// INT_Lub_Cantidad and INT_Lub_Valor.
				Object[] prmT000G42;
				 prmT000G42 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Lub_Codigo",GXType.NChar,20,0) ,
				new ParDef("@INT_Lub_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_Lub_Valor",GXType.Decimal,12,2){Nullable=true}
				} ;
				// Parameters of T000G43, the GARNERENLubricante UPDATE. The two nullable amounts
				// come first for SET, followed by the eight key values for WHERE. The lubricant
				// code cannot be changed through this statement.
				Object[] prmT000G43;
				 prmT000G43 = new Object[] {
				new ParDef("@INT_Lub_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_Lub_Valor",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Lub_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G44, which deletes one GARNERENLubricante line matched on its
				// full eight-column key. No other line of the order and no header column is
				// touched.
				Object[] prmT000G44;
				 prmT000G44 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Lub_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G45, which lists every lubricant line key under one order,
				// sorted by INT_Lub_Codigo as text. An order with no lubricant lines gives no
				// rows.
				Object[] prmT000G45;
				 prmT000G45 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G46, a plain read of one GARNERENAdicional line with
				// INT_Adi_Cantidad and INT_Adi_Valor. It has the same WHERE clause as T000G7, plus
				// an ORDER BY over the already fixed key.
				Object[] prmT000G46;
				 prmT000G46 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Adi_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G47, a key-only read of one GARNERENAdicional line. Only the
				// eight key columns are returned, so the result only confirms or denies that the
				// line exists.
				Object[] prmT000G47;
				 prmT000G47 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Adi_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G48, the GARNERENAdicional INSERT. The array order follows the
				// column list: seven order-key values, INT_Adi_Codigo, then the nullable
				// INT_Adi_Cantidad and INT_Adi_Valor.
				Object[] prmT000G48;
				 prmT000G48 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Adi_Codigo",GXType.NChar,20,0) ,
				new ParDef("@INT_Adi_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_Adi_Valor",GXType.Decimal,12,2){Nullable=true}
				} ;
				// Parameters of T000G49, the GARNERENAdicional UPDATE. It sets INT_Adi_Cantidad
				// and INT_Adi_Valor and matches on the eight key values that follow them in the
				// array. The code itself stays as stored.
				Object[] prmT000G49;
				 prmT000G49 = new Object[] {
				new ParDef("@INT_Adi_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_Adi_Valor",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Adi_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G50, which deletes one GARNERENAdicional line. All eight key
				// parameters must match, so a wrong code removes nothing.
				Object[] prmT000G50;
				 prmT000G50 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Adi_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G51, which lists the additional-line keys of one order, sorted
				// by INT_Adi_Codigo. Only key columns come back. Quantity and value for a listed
				// code need a further read such as T000G46.
				Object[] prmT000G51;
				 prmT000G51 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G52, a plain read of one GARNERENMeson line. Both INT_Mes_Tipo
				// and INT_Mes_Codigo are fixed, and the row returns INT_Mes_Cantidad and
				// INT_Mes_Valor after its nine key columns.
				Object[] prmT000G52;
				 prmT000G52 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Mes_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Mes_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G53, a key-only read of one GARNERENMeson line. Its nine
				// returned columns are all key columns, so it only tells whether that tipo and
				// code pair exists under the order.
				Object[] prmT000G53;
				 prmT000G53 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Mes_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Mes_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G54, the GARNERENMeson INSERT. Eleven entries in column-list
				// order: seven order-key values, INT_Mes_Tipo, INT_Mes_Codigo, then the nullable
				// INT_Mes_Cantidad and INT_Mes_Valor.
				Object[] prmT000G54;
				 prmT000G54 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Mes_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Mes_Codigo",GXType.NChar,20,0) ,
				new ParDef("@INT_Mes_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_Mes_Valor",GXType.Decimal,12,2){Nullable=true}
				} ;
				// Parameters of T000G55, the GARNERENMeson UPDATE. The two SET values lead and the
				// nine key values follow, so neither the tipo nor the code of a counter line can
				// be changed here.
				Object[] prmT000G55;
				 prmT000G55 = new Object[] {
				new ParDef("@INT_Mes_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_Mes_Valor",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Mes_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Mes_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G56, which deletes one GARNERENMeson line. Both parts of the
				// line key are required, as in T000G38 for GARNERENRepuesto.
				Object[] prmT000G56;
				 prmT000G56 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_Mes_Tipo",GXType.NChar,20,0) ,
				new ParDef("@INT_Mes_Codigo",GXType.NChar,20,0)
				} ;
				// Parameters of T000G57, which lists the counter-line keys of one order. Rows are
				// sorted by INT_Mes_Tipo and then INT_Mes_Codigo, so all lines of one tipo come
				// out together.
				Object[] prmT000G57;
				 prmT000G57 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G58, a plain read of one GARNERENTodos line. It returns all
				// eighteen columns, from the seven order-key columns and INT_ALL_Linea through
				// INT_ALL_Mecanico, and its ORDER BY covers only the fixed key.
				Object[] prmT000G58;
				 prmT000G58 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_ALL_Linea",GXType.Int16,4,0)
				} ;
				// Parameters of T000G59, a key-only read of one GARNERENTodos line. Only the eight
				// key columns come back, so the result just says whether that line number exists
				// under the order.
				Object[] prmT000G59;
				 prmT000G59 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_ALL_Linea",GXType.Int16,4,0)
				} ;
				// Parameters of T000G60, the GARNERENTodos INSERT, with eighteen entries in
				// column-list order. The ten columns after INT_ALL_Linea all allow null. The
				// statement stores INT_ALL_Total as passed; it does not derive it from
				// INT_ALL_Cantidad, INT_ALL_Precio and INT_ALL_Descuento.
				Object[] prmT000G60;
				 prmT000G60 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_ALL_Linea",GXType.Int16,4,0) ,
				new ParDef("@INT_ALL_Codigo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_ALL_Descripcion",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_ALL_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_ALL_Precio",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_ALL_Descuento",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_ALL_Total",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_ALL_TipoRepuesto",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@INT_ALL_Servicio",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@INT_ALL_Asesor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_ALL_Mecanico",GXType.NVarChar,100,0){Nullable=true}
				} ;
				// Parameters of T000G61, the GARNERENTodos UPDATE. The ten SET values come first,
				// from INT_ALL_Codigo to INT_ALL_Mecanico, and the eight key values follow.
				// INT_ALL_Codigo is an ordinary column in this table rather than part of the key,
				// so unlike the code columns of the other line tables it can be rewritten here.
				Object[] prmT000G61;
				 prmT000G61 = new Object[] {
				new ParDef("@INT_ALL_Codigo",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@INT_ALL_Descripcion",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@INT_ALL_Cantidad",GXType.Decimal,7,2){Nullable=true} ,
				new ParDef("@INT_ALL_Precio",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_ALL_Descuento",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_ALL_Total",GXType.Decimal,12,2){Nullable=true} ,
				new ParDef("@INT_ALL_TipoRepuesto",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@INT_ALL_Servicio",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@INT_ALL_Asesor",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@INT_ALL_Mecanico",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_ALL_Linea",GXType.Int16,4,0)
				} ;
				// Parameters of T000G62, which deletes one GARNERENTodos line, chosen by the seven
				// order-key values plus the Int16 INT_ALL_Linea.
				Object[] prmT000G62;
				 prmT000G62 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0) ,
				new ParDef("@INT_ALL_Linea",GXType.Int16,4,0)
				} ;
				Object[] prmT000G63;
				 prmT000G63 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0) ,
				new ParDef("@INT_Agente",GXType.Int32,6,0) ,
				new ParDef("@INT_TipoDocto",GXType.NChar,3,0) ,
				new ParDef("@INT_Numero",GXType.NChar,10,0) ,
				new ParDef("@INT_Rut",GXType.NChar,10,0)
				} ;
				// Parameters of T000G64. Its single tbCountry entry is the whole filter, together
				// with the fixed condition OTDestinosEstado = 0 written into the statement. It
				// returns all four TiposOTDestinos columns sorted by OTDestinosDesc. Destinations
				// in any other state are left out, and a country with none gives an empty result.
				Object[] prmT000G64;
				 prmT000G64 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0)
				} ;
				// Parameters of T000G65, the third copy of the PrideRixVELRANEX existence check.
				// It has the same three entries and the same statement as T000G16 and T000G20.
				Object[] prmT000G65;
				 prmT000G65 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
				new ParDef("@VELRANEXCodigo",GXType.Int32,6,0)
				} ;
				// Parameters of T000G66, the third copy of the TiposOTDestinos existence check
				// after T000G17 and T000G19. It has the same nullable OTDestinosID entry, so a
				// null value again finds no row.
				Object[] prmT000G66;
				 prmT000G66 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@OTDestinosID",GXType.Int16,4,0){Nullable=true}
				} ;
				// Statements that return rows use the longer CursorDef constructor, with the
				// parameter array in the middle of its argument list. INSERT, UPDATE and DELETE
				// use the short form, which takes only the name, the text, an error mask and the
				// array. The entries sit in name order from T000G2 to T000G66, so a cursor's index
				// in def is its number minus two: T000G14 is at index 12. Inserting or removing an
				// entry shifts the index of every entry after it.
				def= new CursorDef[] {
					new CursorDef("T000G2", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_ALL_Linea], [INT_ALL_Codigo], [INT_ALL_Descripcion], [INT_ALL_Cantidad], [INT_ALL_Precio], [INT_ALL_Descuento], [INT_ALL_Total], [INT_ALL_TipoRepuesto], [INT_ALL_Servicio], [INT_ALL_Asesor], [INT_ALL_Mecanico] FROM [GARNERENTodos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_ALL_Linea] = @INT_ALL_Linea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G3", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_ALL_Linea], [INT_ALL_Codigo], [INT_ALL_Descripcion], [INT_ALL_Cantidad], [INT_ALL_Precio], [INT_ALL_Descuento], [INT_ALL_Total], [INT_ALL_TipoRepuesto], [INT_ALL_Servicio], [INT_ALL_Asesor], [INT_ALL_Mecanico] FROM [GARNERENTodos] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_ALL_Linea] = @INT_ALL_Linea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G4", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Mes_Tipo], [INT_Mes_Codigo], [INT_Mes_Cantidad], [INT_Mes_Valor] FROM [GARNERENMeson] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Mes_Tipo] = @INT_Mes_Tipo AND [INT_Mes_Codigo] = @INT_Mes_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G4,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G5", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Mes_Tipo], [INT_Mes_Codigo], [INT_Mes_Cantidad], [INT_Mes_Valor] FROM [GARNERENMeson] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Mes_Tipo] = @INT_Mes_Tipo AND [INT_Mes_Codigo] = @INT_Mes_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G5,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G6", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Adi_Codigo], [INT_Adi_Cantidad], [INT_Adi_Valor] FROM [GARNERENAdicional] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Adi_Codigo] = @INT_Adi_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G6,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G7", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Adi_Codigo], [INT_Adi_Cantidad], [INT_Adi_Valor] FROM [GARNERENAdicional] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Adi_Codigo] = @INT_Adi_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G7,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G8", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Lub_Codigo], [INT_Lub_Cantidad], [INT_Lub_Valor] FROM [GARNERENLubricante] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Lub_Codigo] = @INT_Lub_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G8,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G9", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Lub_Codigo], [INT_Lub_Cantidad], [INT_Lub_Valor] FROM [GARNERENLubricante] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Lub_Codigo] = @INT_Lub_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G9,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G10", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Rep_Tipo], [INT_Rep_Codigo], [INT_Rep_Cantidad], [INT_Rep_Valor] FROM [GARNERENRepuesto] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Rep_Tipo] = @INT_Rep_Tipo AND [INT_Rep_Codigo] = @INT_Rep_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G10,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G11", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Rep_Tipo], [INT_Rep_Codigo], [INT_Rep_Cantidad], [INT_Rep_Valor] FROM [GARNERENRepuesto] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Rep_Tipo] = @INT_Rep_Tipo AND [INT_Rep_Codigo] = @INT_Rep_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G11,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G12", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo], [INT_MO_Unidad], [INT_MO_Valor] FROM [GARNERENMO] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_MO_Codigo] = @INT_MO_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G12,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G13", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo], [INT_MO_Unidad], [INT_MO_Valor] FROM [GARNERENMO] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_MO_Codigo] = @INT_MO_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G13,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G14", "SELECT [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_VELRANEXNombre], [INT_VELRANEXEmpresa], [INT_Nombres], [INT_ClienteNORA], [INT_Apellidos], [INT_NombreEmpresa], [INT_Giro], [INT_Correo], [INT_TelefonoFijo], [INT_TelefonoCelular], [INT_DireccionCompleta], [INT_Tratamiento], [INT_Comuna], [INT_Ciudad], [INT_VIN], [INT_TGT_Marca], [INT_TGT_Modelo], [INT_TGT_AaK], [INT_TGT_Version], [INT_TGT_Color], [INT_TGT_Motor], [INT_TGT_VFABFAB], [INT_TGT_Comision], [INT_TGT_ModeloDesc], [INT_TGT_Grupo], [INT_TGT_ColorExt], [INT_Patente], [INT_Kilometraje], [INT_CodigoMarca], [INT_AnoAaK], [INT_CodigoModelo], [INT_Version], [INT_FechaCreacion], [INT_TotalInsumosPanol], [INT_SIICodigo], [INT_SIIFolio], [INT_SIIFecha], [INT_OT_Tipo], [INT_OT_TipoHomologado], [INT_OT_NombreAsesor], [INT_OT_NombreTecnico], [INT_OT_FechaCierre], [INT_TotalMO], [INT_TotalRepuesto], [INT_TotalLubricante], [INT_TotalAdicional], [INT_TotalDescuento], [INT_TotalNeto], [INT_TotalBruto], [INT_POSTCarAdvisor], [INT_UploadFecha], [INT_UploadHora], [INT_SeccionBase], [INT_TipoFacturacion], [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [OTDestinosID] FROM [GARNEREN] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G14,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G15", "SELECT [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_VELRANEXNombre], [INT_VELRANEXEmpresa], [INT_Nombres], [INT_ClienteNORA], [INT_Apellidos], [INT_NombreEmpresa], [INT_Giro], [INT_Correo], [INT_TelefonoFijo], [INT_TelefonoCelular], [INT_DireccionCompleta], [INT_Tratamiento], [INT_Comuna], [INT_Ciudad], [INT_VIN], [INT_TGT_Marca], [INT_TGT_Modelo], [INT_TGT_AaK], [INT_TGT_Version], [INT_TGT_Color], [INT_TGT_Motor], [INT_TGT_VFABFAB], [INT_TGT_Comision], [INT_TGT_ModeloDesc], [INT_TGT_Grupo], [INT_TGT_ColorExt], [INT_Patente], [INT_Kilometraje], [INT_CodigoMarca], [INT_AnoAaK], [INT_CodigoModelo], [INT_Version], [INT_FechaCreacion], [INT_TotalInsumosPanol], [INT_SIICodigo], [INT_SIIFolio], [INT_SIIFecha], [INT_OT_Tipo], [INT_OT_TipoHomologado], [INT_OT_NombreAsesor], [INT_OT_NombreTecnico], [INT_OT_FechaCierre], [INT_TotalMO], [INT_TotalRepuesto], [INT_TotalLubricante], [INT_TotalAdicional], [INT_TotalDescuento], [INT_TotalNeto], [INT_TotalBruto], [INT_POSTCarAdvisor], [INT_UploadFecha], [INT_UploadHora], [INT_SeccionBase], [INT_TipoFacturacion], [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [OTDestinosID] FROM [GARNEREN] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G15,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G16", "SELECT [tbCountry] FROM [PrideRixVELRANEX] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G16,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G17", "SELECT [tbCountry] FROM [TiposOTDestinos] WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G17,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G18", "SELECT TM1.[INT_Agente], TM1.[INT_TipoDocto], TM1.[INT_Numero], TM1.[INT_Rut], TM1.[INT_VELRANEXNombre], TM1.[INT_VELRANEXEmpresa], TM1.[INT_Nombres], TM1.[INT_ClienteNORA], TM1.[INT_Apellidos], TM1.[INT_NombreEmpresa], TM1.[INT_Giro], TM1.[INT_Correo], TM1.[INT_TelefonoFijo], TM1.[INT_TelefonoCelular], TM1.[INT_DireccionCompleta], TM1.[INT_Tratamiento], TM1.[INT_Comuna], TM1.[INT_Ciudad], TM1.[INT_VIN], TM1.[INT_TGT_Marca], TM1.[INT_TGT_Modelo], TM1.[INT_TGT_AaK], TM1.[INT_TGT_Version], TM1.[INT_TGT_Color], TM1.[INT_TGT_Motor], TM1.[INT_TGT_VFABFAB], TM1.[INT_TGT_Comision], TM1.[INT_TGT_ModeloDesc], TM1.[INT_TGT_Grupo], TM1.[INT_TGT_ColorExt], TM1.[INT_Patente], TM1.[INT_Kilometraje], TM1.[INT_CodigoMarca], TM1.[INT_AnoAaK], TM1.[INT_CodigoModelo], TM1.[INT_Version], TM1.[INT_FechaCreacion], TM1.[INT_TotalInsumosPanol], TM1.[INT_SIICodigo], TM1.[INT_SIIFolio], TM1.[INT_SIIFecha], TM1.[INT_OT_Tipo], TM1.[INT_OT_TipoHomologado], TM1.[INT_OT_NombreAsesor], TM1.[INT_OT_NombreTecnico], TM1.[INT_OT_FechaCierre], TM1.[INT_TotalMO], TM1.[INT_TotalRepuesto], TM1.[INT_TotalLubricante], TM1.[INT_TotalAdicional], TM1.[INT_TotalDescuento], TM1.[INT_TotalNeto], TM1.[INT_TotalBruto], TM1.[INT_POSTCarAdvisor], TM1.[INT_UploadFecha], TM1.[INT_UploadHora], TM1.[INT_SeccionBase], TM1.[INT_TipoFacturacion], TM1.[tbCountry], TM1.[VELRANEXGrupoID], TM1.[VELRANEXCodigo], TM1.[OTDestinosID] FROM [GARNEREN] TM1 WHERE TM1.[tbCountry] = @tbCountry and TM1.[VELRANEXGrupoID] = @VELRANEXGrupoID and TM1.[VELRANEXCodigo] = @VELRANEXCodigo and TM1.[INT_Agente] = @INT_Agente and TM1.[INT_TipoDocto] = @INT_TipoDocto and TM1.[INT_Numero] = @INT_Numero and TM1.[INT_Rut] = @INT_Rut ORDER BY TM1.[tbCountry], TM1.[VELRANEXGrupoID], TM1.[VELRANEXCodigo], TM1.[INT_Agente], TM1.[INT_TipoDocto], TM1.[INT_Numero], TM1.[INT_Rut]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G18,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G19", "SELECT [tbCountry] FROM [TiposOTDestinos] WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G19,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G20", "SELECT [tbCountry] FROM [PrideRixVELRANEX] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G20,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G21", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut] FROM [GARNEREN] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G21,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G22", "SELECT TOP 1 [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut] FROM [GARNEREN] WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [VELRANEXGrupoID] > @VELRANEXGrupoID or [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [VELRANEXCodigo] > @VELRANEXCodigo or [VELRANEXCodigo] = @VELRANEXCodigo and [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [INT_Agente] > @INT_Agente or [INT_Agente] = @INT_Agente and [VELRANEXCodigo] = @VELRANEXCodigo and [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [INT_TipoDocto] > @INT_TipoDocto or [INT_TipoDocto] = @INT_TipoDocto and [INT_Agente] = @INT_Agente and [VELRANEXCodigo] = @VELRANEXCodigo and [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [INT_Numero] > @INT_Numero or [INT_Numero] = @INT_Numero and [INT_TipoDocto] = @INT_TipoDocto and [INT_Agente] = @INT_Agente and [VELRANEXCodigo] = @VELRANEXCodigo and [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [INT_Rut] > @INT_Rut) ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G22,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000G23", "SELECT TOP 1 [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut] FROM [GARNEREN] WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [VELRANEXGrupoID] < @VELRANEXGrupoID or [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [VELRANEXCodigo] < @VELRANEXCodigo or [VELRANEXCodigo] = @VELRANEXCodigo and [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [INT_Agente] < @INT_Agente or [INT_Agente] = @INT_Agente and [VELRANEXCodigo] = @VELRANEXCodigo and [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [INT_TipoDocto] < @INT_TipoDocto or [INT_TipoDocto] = @INT_TipoDocto and [INT_Agente] = @INT_Agente and [VELRANEXCodigo] = @VELRANEXCodigo and [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [INT_Numero] < @INT_Numero or [INT_Numero] = @INT_Numero and [INT_TipoDocto] = @INT_TipoDocto and [INT_Agente] = @INT_Agente and [VELRANEXCodigo] = @VELRANEXCodigo and [VELRANEXGrupoID] = @VELRANEXGrupoID and [tbCountry] = @tbCountry and [INT_Rut] < @INT_Rut) ORDER BY [tbCountry] DESC, [VELRANEXGrupoID] DESC, [VELRANEXCodigo] DESC, [INT_Agente] DESC, [INT_TipoDocto] DESC, [INT_Numero] DESC, [INT_Rut] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G23,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T000G24", " INSERT INTO [GARNEREN]([INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_VELRANEXNombre], [INT_VELRANEXEmpresa], [INT_Nombres], [INT_ClienteNORA], [INT_Apellidos], [INT_NombreEmpresa], [INT_Giro], [INT_Correo], [INT_TelefonoFijo], [INT_TelefonoCelular], [INT_DireccionCompleta], [INT_Tratamiento], [INT_Comuna], [INT_Ciudad], [INT_VIN], [INT_TGT_Marca], [INT_TGT_Modelo], [INT_TGT_AaK], [INT_TGT_Version], [INT_TGT_Color], [INT_TGT_Motor], [INT_TGT_VFABFAB], [INT_TGT_Comision], [INT_TGT_ModeloDesc], [INT_TGT_Grupo], [INT_TGT_ColorExt], [INT_Patente], [INT_Kilometraje], [INT_CodigoMarca], [INT_AnoAaK], [INT_CodigoModelo], [INT_Version], [INT_FechaCreacion], [INT_TotalInsumosPanol], [INT_SIICodigo], [INT_SIIFolio], [INT_SIIFecha], [INT_OT_Tipo], [INT_OT_TipoHomologado], [INT_OT_NombreAsesor], [INT_OT_NombreTecnico], [INT_OT_FechaCierre], [INT_TotalMO], [INT_TotalRepuesto], [INT_TotalLubricante], [INT_TotalAdicional], [INT_TotalDescuento], [INT_TotalNeto], [INT_TotalBruto], [INT_POSTCarAdvisor], [INT_UploadFecha], [INT_UploadHora], [INT_SeccionBase], [INT_TipoFacturacion], [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [OTDestinosID]) VALUES(@INT_Agente, @INT_TipoDocto, @INT_Numero, @INT_Rut, @INT_VELRANEXNombre, @INT_VELRANEXEmpresa, @INT_Nombres, @INT_ClienteNORA, @INT_Apellidos, @INT_NombreEmpresa, @INT_Giro, @INT_Correo, @INT_TelefonoFijo, @INT_TelefonoCelular, @INT_DireccionCompleta, @INT_Tratamiento, @INT_Comuna, @INT_Ciudad, @INT_VIN, @INT_TGT_Marca, @INT_TGT_Modelo, @INT_TGT_AaK, @INT_TGT_Version, @INT_TGT_Color, @INT_TGT_Motor, @INT_TGT_VFABFAB, @INT_TGT_Comision, @INT_TGT_ModeloDesc, @INT_TGT_Grupo, @INT_TGT_ColorExt, @INT_Patente, @INT_Kilometraje, @INT_CodigoMarca, @INT_AnoAaK, @INT_CodigoModelo, @INT_Version, @INT_FechaCreacion, @INT_TotalInsumosPanol, @INT_SIICodigo, @INT_SIIFolio,  @INT_SIIFecha, @INT_OT_Tipo, @INT_OT_TipoHomologado, @INT_OT_NombreAsesor, @INT_OT_NombreTecnico, @INT_OT_FechaCierre, @INT_TotalMO, @INT_TotalRepuesto, @INT_TotalLubricante, @INT_TotalAdicional, @INT_TotalDescuento, @INT_TotalNeto, @INT_TotalBruto, @INT_POSTCarAdvisor, @INT_UploadFecha, @INT_UploadHora, @INT_SeccionBase, @INT_TipoFacturacion, @tbCountry, @VELRANEXGrupoID, @VELRANEXCodigo, @OTDestinosID)", GxErrorMask.GX_NOMASK,prmT000G24)
					,new CursorDef("T000G25", " UPDATE [GARNEREN] SET [INT_VELRANEXNombre]=@INT_VELRANEXNombre, [INT_VELRANEXEmpresa]=@INT_VELRANEXEmpresa, [INT_Nombres]=@INT_Nombres, [INT_ClienteNORA]=@INT_ClienteNORA, [INT_Apellidos]=@INT_Apellidos, [INT_NombreEmpresa]=@INT_NombreEmpresa, [INT_Giro]=@INT_Giro, [INT_Correo]=@INT_Correo, [INT_TelefonoFijo]=@INT_TelefonoFijo, [INT_TelefonoCelular]=@INT_TelefonoCelular, [INT_DireccionCompleta]=@INT_DireccionCompleta, [INT_Tratamiento]=@INT_Tratamiento, [INT_Comuna]=@INT_Comuna, [INT_Ciudad]=@INT_Ciudad, [INT_VIN]=@INT_VIN, [INT_TGT_Marca]=@INT_TGT_Marca, [INT_TGT_Modelo]=@INT_TGT_Modelo, [INT_TGT_AaK]=@INT_TGT_AaK, [INT_TGT_Version]=@INT_TGT_Version, [INT_TGT_Color]=@INT_TGT_Color, [INT_TGT_Motor]=@INT_TGT_Motor, [INT_TGT_VFABFAB]=@INT_TGT_VFABFAB, [INT_TGT_Comision]=@INT_TGT_Comision, [INT_TGT_ModeloDesc]=@INT_TGT_ModeloDesc, [INT_TGT_Grupo]=@INT_TGT_Grupo, [INT_TGT_ColorExt]=@INT_TGT_ColorExt, [INT_Patente]=@INT_Patente, [INT_Kilometraje]=@INT_Kilometraje, [INT_CodigoMarca]=@INT_CodigoMarca, [INT_AnoAaK]=@INT_AnoAaK, [INT_CodigoModelo]=@INT_CodigoModelo, [INT_Version]=@INT_Version, [INT_FechaCreacion]=@INT_FechaCreacion, [INT_TotalInsumosPanol]=@INT_TotalInsumosPanol, [INT_SIICodigo]=@INT_SIICodigo, [INT_SIIFolio]=@INT_SIIFolio, [INT_SIIFecha]=@INT_SIIFecha, [INT_OT_Tipo]=@INT_OT_Tipo, [INT_OT_TipoHomologado]=@INT_OT_TipoHomologado, [INT_OT_NombreAsesor]=@INT_OT_NombreAsesor, [INT_OT_NombreTecnico]=@INT_OT_NombreTecnico, [INT_OT_FechaCierre]=@INT_OT_FechaCierre, [INT_TotalMO]=@INT_TotalMO, [INT_TotalRepuesto]=@INT_TotalRepuesto, [INT_TotalLubricante]=@INT_TotalLubricante, [INT_TotalAdicional]=@INT_TotalAdicional, [INT_TotalDescuento]=@INT_TotalDescuento, [INT_TotalNeto]=@INT_TotalNeto, [INT_TotalBruto]=@INT_TotalBruto, [INT_POSTCarAdvisor]=@INT_POSTCarAdvisor, [INT_UploadFecha]=@INT_UploadFecha,  [INT_UploadHora]=@INT_UploadHora, [INT_SeccionBase]=@INT_SeccionBase, [INT_TipoFacturacion]=@INT_TipoFacturacion, [OTDestinosID]=@OTDestinosID  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut", GxErrorMask.GX_NOMASK,prmT000G25)
					,new CursorDef("T000G26", "DELETE FROM [GARNEREN]  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut", GxErrorMask.GX_NOMASK,prmT000G26)
					,new CursorDef("T000G27", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut] FROM [GARNEREN] ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000G27,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G28", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo], [INT_MO_Unidad], [INT_MO_Valor] FROM [GARNERENMO] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut and [INT_MO_Codigo] = @INT_MO_Codigo ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G28,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G29", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo] FROM [GARNERENMO] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_MO_Codigo] = @INT_MO_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G29,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G30", "INSERT INTO [GARNERENMO]([tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo], [INT_MO_Unidad], [INT_MO_Valor]) VALUES(@tbCountry, @VELRANEXGrupoID, @VELRANEXCodigo, @INT_Agente, @INT_TipoDocto, @INT_Numero, @INT_Rut, @INT_MO_Codigo, @INT_MO_Unidad, @INT_MO_Valor)", GxErrorMask.GX_NOMASK,prmT000G30)
					,new CursorDef("T000G31", "UPDATE [GARNERENMO] SET [INT_MO_Unidad]=@INT_MO_Unidad, [INT_MO_Valor]=@INT_MO_Valor  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_MO_Codigo] = @INT_MO_Codigo", GxErrorMask.GX_NOMASK,prmT000G31)
					,new CursorDef("T000G32", "DELETE FROM [GARNERENMO]  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_MO_Codigo] = @INT_MO_Codigo", GxErrorMask.GX_NOMASK,prmT000G32)
					,new CursorDef("T000G33", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo] FROM [GARNERENMO] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_MO_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G33,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G34", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Rep_Tipo], [INT_Rep_Codigo], [INT_Rep_Cantidad], [INT_Rep_Valor] FROM [GARNERENRepuesto] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut and [INT_Rep_Tipo] = @INT_Rep_Tipo and [INT_Rep_Codigo] = @INT_Rep_Codigo ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Rep_Tipo], [INT_Rep_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G34,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G35", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Rep_Tipo], [INT_Rep_Codigo] FROM [GARNERENRepuesto] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Rep_Tipo] = @INT_Rep_Tipo AND [INT_Rep_Codigo] = @INT_Rep_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G35,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G36", "INSERT INTO [GARNERENRepuesto]([tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Rep_Tipo], [INT_Rep_Codigo], [INT_Rep_Cantidad], [INT_Rep_Valor]) VALUES(@tbCountry, @VELRANEXGrupoID, @VELRANEXCodigo, @INT_Agente, @INT_TipoDocto, @INT_Numero, @INT_Rut, @INT_Rep_Tipo, @INT_Rep_Codigo, @INT_Rep_Cantidad, @INT_Rep_Valor)", GxErrorMask.GX_NOMASK,prmT000G36)
					,new CursorDef("T000G37", "UPDATE [GARNERENRepuesto] SET [INT_Rep_Cantidad]=@INT_Rep_Cantidad, [INT_Rep_Valor]=@INT_Rep_Valor  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Rep_Tipo] = @INT_Rep_Tipo AND [INT_Rep_Codigo] = @INT_Rep_Codigo", GxErrorMask.GX_NOMASK,prmT000G37)
					,new CursorDef("T000G38", "DELETE FROM [GARNERENRepuesto]  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Rep_Tipo] = @INT_Rep_Tipo AND [INT_Rep_Codigo] = @INT_Rep_Codigo", GxErrorMask.GX_NOMASK,prmT000G38)
					,new CursorDef("T000G39", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Rep_Tipo], [INT_Rep_Codigo] FROM [GARNERENRepuesto] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Rep_Tipo], [INT_Rep_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G39,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G40", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Lub_Codigo], [INT_Lub_Cantidad], [INT_Lub_Valor] FROM [GARNERENLubricante] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut and [INT_Lub_Codigo] = @INT_Lub_Codigo ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Lub_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G40,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G41", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Lub_Codigo] FROM [GARNERENLubricante] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Lub_Codigo] = @INT_Lub_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G41,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G42", "INSERT INTO [GARNERENLubricante]([tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Lub_Codigo], [INT_Lub_Cantidad], [INT_Lub_Valor]) VALUES(@tbCountry, @VELRANEXGrupoID, @VELRANEXCodigo, @INT_Agente, @INT_TipoDocto, @INT_Numero, @INT_Rut, @INT_Lub_Codigo, @INT_Lub_Cantidad, @INT_Lub_Valor)", GxErrorMask.GX_NOMASK,prmT000G42)
					,new CursorDef("T000G43", "UPDATE [GARNERENLubricante] SET [INT_Lub_Cantidad]=@INT_Lub_Cantidad, [INT_Lub_Valor]=@INT_Lub_Valor  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Lub_Codigo] = @INT_Lub_Codigo", GxErrorMask.GX_NOMASK,prmT000G43)
					,new CursorDef("T000G44", "DELETE FROM [GARNERENLubricante]  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Lub_Codigo] = @INT_Lub_Codigo", GxErrorMask.GX_NOMASK,prmT000G44)
					,new CursorDef("T000G45", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Lub_Codigo] FROM [GARNERENLubricante] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Lub_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G45,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G46", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Adi_Codigo], [INT_Adi_Cantidad], [INT_Adi_Valor] FROM [GARNERENAdicional] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut and [INT_Adi_Codigo] = @INT_Adi_Codigo ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Adi_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G46,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G47", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Adi_Codigo] FROM [GARNERENAdicional] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Adi_Codigo] = @INT_Adi_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G47,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G48", "INSERT INTO [GARNERENAdicional]([tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Adi_Codigo], [INT_Adi_Cantidad], [INT_Adi_Valor]) VALUES(@tbCountry, @VELRANEXGrupoID, @VELRANEXCodigo, @INT_Agente, @INT_TipoDocto, @INT_Numero, @INT_Rut, @INT_Adi_Codigo, @INT_Adi_Cantidad, @INT_Adi_Valor)", GxErrorMask.GX_NOMASK,prmT000G48)
					,new CursorDef("T000G49", "UPDATE [GARNERENAdicional] SET [INT_Adi_Cantidad]=@INT_Adi_Cantidad, [INT_Adi_Valor]=@INT_Adi_Valor  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Adi_Codigo] = @INT_Adi_Codigo", GxErrorMask.GX_NOMASK,prmT000G49)
					,new CursorDef("T000G50", "DELETE FROM [GARNERENAdicional]  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Adi_Codigo] = @INT_Adi_Codigo", GxErrorMask.GX_NOMASK,prmT000G50)
					,new CursorDef("T000G51", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Adi_Codigo] FROM [GARNERENAdicional] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Adi_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G51,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G52", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Mes_Tipo], [INT_Mes_Codigo], [INT_Mes_Cantidad], [INT_Mes_Valor] FROM [GARNERENMeson] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut and [INT_Mes_Tipo] = @INT_Mes_Tipo and [INT_Mes_Codigo] = @INT_Mes_Codigo ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Mes_Tipo], [INT_Mes_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G52,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G53", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Mes_Tipo], [INT_Mes_Codigo] FROM [GARNERENMeson] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Mes_Tipo] = @INT_Mes_Tipo AND [INT_Mes_Codigo] = @INT_Mes_Codigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G53,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G54", "INSERT INTO [GARNERENMeson]([tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Mes_Tipo], [INT_Mes_Codigo], [INT_Mes_Cantidad], [INT_Mes_Valor]) VALUES(@tbCountry, @VELRANEXGrupoID, @VELRANEXCodigo, @INT_Agente, @INT_TipoDocto, @INT_Numero, @INT_Rut, @INT_Mes_Tipo, @INT_Mes_Codigo, @INT_Mes_Cantidad, @INT_Mes_Valor)", GxErrorMask.GX_NOMASK,prmT000G54)
					,new CursorDef("T000G55", "UPDATE [GARNERENMeson] SET [INT_Mes_Cantidad]=@INT_Mes_Cantidad, [INT_Mes_Valor]=@INT_Mes_Valor  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Mes_Tipo] = @INT_Mes_Tipo AND [INT_Mes_Codigo] = @INT_Mes_Codigo", GxErrorMask.GX_NOMASK,prmT000G55)
					,new CursorDef("T000G56", "DELETE FROM [GARNERENMeson]  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_Mes_Tipo] = @INT_Mes_Tipo AND [INT_Mes_Codigo] = @INT_Mes_Codigo", GxErrorMask.GX_NOMASK,prmT000G56)
					,new CursorDef("T000G57", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Mes_Tipo], [INT_Mes_Codigo] FROM [GARNERENMeson] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_Mes_Tipo], [INT_Mes_Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G57,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G58", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_ALL_Linea], [INT_ALL_Codigo], [INT_ALL_Descripcion], [INT_ALL_Cantidad], [INT_ALL_Precio], [INT_ALL_Descuento], [INT_ALL_Total], [INT_ALL_TipoRepuesto], [INT_ALL_Servicio], [INT_ALL_Asesor], [INT_ALL_Mecanico] FROM [GARNERENTodos] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut and [INT_ALL_Linea] = @INT_ALL_Linea ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_ALL_Linea] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G58,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G59", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_ALL_Linea] FROM [GARNERENTodos] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_ALL_Linea] = @INT_ALL_Linea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G59,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G60", "INSERT INTO [GARNERENTodos]([tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_ALL_Linea], [INT_ALL_Codigo], [INT_ALL_Descripcion], [INT_ALL_Cantidad], [INT_ALL_Precio], [INT_ALL_Descuento], [INT_ALL_Total], [INT_ALL_TipoRepuesto], [INT_ALL_Servicio], [INT_ALL_Asesor], [INT_ALL_Mecanico]) VALUES(@tbCountry, @VELRANEXGrupoID, @VELRANEXCodigo, @INT_Agente, @INT_TipoDocto, @INT_Numero, @INT_Rut, @INT_ALL_Linea, @INT_ALL_Codigo, @INT_ALL_Descripcion, @INT_ALL_Cantidad, @INT_ALL_Precio, @INT_ALL_Descuento, @INT_ALL_Total, @INT_ALL_TipoRepuesto, @INT_ALL_Servicio, @INT_ALL_Asesor, @INT_ALL_Mecanico)", GxErrorMask.GX_NOMASK,prmT000G60)
					,new CursorDef("T000G61", "UPDATE [GARNERENTodos] SET [INT_ALL_Codigo]=@INT_ALL_Codigo, [INT_ALL_Descripcion]=@INT_ALL_Descripcion, [INT_ALL_Cantidad]=@INT_ALL_Cantidad, [INT_ALL_Precio]=@INT_ALL_Precio, [INT_ALL_Descuento]=@INT_ALL_Descuento, [INT_ALL_Total]=@INT_ALL_Total, [INT_ALL_TipoRepuesto]=@INT_ALL_TipoRepuesto, [INT_ALL_Servicio]=@INT_ALL_Servicio, [INT_ALL_Asesor]=@INT_ALL_Asesor, [INT_ALL_Mecanico]=@INT_ALL_Mecanico  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_ALL_Linea] = @INT_ALL_Linea", GxErrorMask.GX_NOMASK,prmT000G61)
					,new CursorDef("T000G62", "DELETE FROM [GARNERENTodos]  WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut AND [INT_ALL_Linea] = @INT_ALL_Linea", GxErrorMask.GX_NOMASK,prmT000G62)
					,new CursorDef("T000G63", "SELECT [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_ALL_Linea] FROM [GARNERENTodos] WHERE [tbCountry] = @tbCountry and [VELRANEXGrupoID] = @VELRANEXGrupoID and [VELRANEXCodigo] = @VELRANEXCodigo and [INT_Agente] = @INT_Agente and [INT_TipoDocto] = @INT_TipoDocto and [INT_Numero] = @INT_Numero and [INT_Rut] = @INT_Rut ORDER BY [tbCountry], [VELRANEXGrupoID], [VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut], [INT_ALL_Linea] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G63,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G64", "SELECT [tbCountry], [OTDestinosID], [OTDestinosDesc], [OTDestinosEstado] FROM [TiposOTDestinos] WHERE ([tbCountry] = @tbCountry) AND ([OTDestinosEstado] = 0) ORDER BY [OTDestinosDesc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G64,0,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G65", "SELECT [tbCountry] FROM [PrideRixVELRANEX] WHERE [tbCountry] = @tbCountry AND [VELRANEXGrupoID] = @VELRANEXGrupoID AND [VELRANEXCodigo] = @VELRANEXCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G65,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T000G66", "SELECT [tbCountry] FROM [TiposOTDestinos] WHERE [tbCountry] = @tbCountry AND [OTDestinosID] = @OTDestinosID ",true, GxErrorMask.GX_NOMASK, false, this,prmT000G66,1,GxCacheFrequency.OFF,true,false )
				};
			}
		}

	}
}
