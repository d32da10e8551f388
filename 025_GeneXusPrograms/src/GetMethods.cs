/*
 * Builds a fixed catalog of callable methods and hands it back as a collection. Each entry holds a
 * name, the kinds of value it applies to, its result kind, a help text and an ordered list of
 * parameters. Every entry point assigns an empty result collection, calls initialize to reset the
 * error code and then runs executePrivate, which appends 35 entries and ends with cleanup. The
 * kind lists come from the helper procedures onedt, twodt and fivedt, all invoked with this
 * procedure's context, while help and parameter texts come from context.GetMessage. The fields are
 * scratch state shared by these steps, so one instance should run only one build at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure whose only output is the Gxm2rootcol collection. None of its shown steps query
	/// data; the only connection-related work is in cleanup, when the instance owns its context.
	/// </summary>
	public class getmethods : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and owns a new context, loads its data stores and sets
		/// the "GXquery" default theme. Setting IsMain to true is what later lets cleanup close
		/// this context's connections, and executeSubmit relies on this constructor for its
		/// background instance.
		/// </summary>
		public getmethods( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, so messages, theme, error code and
		/// connections are shared with the caller. Setting IsMain to false keeps cleanup from
		/// closing connections the caller still owns.
		/// </summary>
		public getmethods( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has no body; nothing held by this instance is released here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. A new, empty collection is assigned before initialize and
		/// executePrivate, so each call returns a fresh list instead of appending to the list from
		/// an earlier run. The out parameter is set only after executePrivate has returned,
		/// including its cleanup, so the caller receives the finished list of 35 entries.
		/// </summary>
		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "Methods.Method", "GXquery", "SdtMethods_Method", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Runs the same steps as execute but returns the list instead of using an out parameter.
		/// It also stores the list in the aP0_Gxm2rootcol field, which the other two entry points
		/// shadow with their own parameter.
		/// </summary>
		public IGxCollection executeUdp( )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "Methods.Method", "GXquery", "SdtMethods_Method", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Asynchronous entry point: the list is built on a second instance, created with the
		/// parameterless constructor so it owns a separate context, and that build runs on a
		/// thread-pool thread.
		/// </summary>
		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			getmethods objgetmethods;
			objgetmethods = new getmethods();
			// The worker gets its own empty collection, and this must happen before the work is
			// queued because executePrivate adds entries to it directly.
			objgetmethods.Gxm2rootcol = new GxObjectCollection( context, "Methods.Method", "GXquery", "SdtMethods_Method", "GeneXus.Programs") ;
			// Copies the submit settings from the caller's context onto the worker's new context
			// before initialize runs on it.
			objgetmethods.context.SetSubmitInitialConfig(context);
			objgetmethods.initialize();
			// Queues executePrivateCatch with the worker as its state object; this method returns
			// without waiting for that work to start or finish.
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objgetmethods);
			// The out value is taken from this instance's own field, not from the worker's
			// collection, and it is assigned without waiting for the queued build.
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Thread-pool callback: casts the state object back to the worker instance and runs that
		/// instance's build on the current thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getmethods)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log under a fixed tag before rethrowing it, so
				// the failure is recorded even though no caller is waiting on this thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e ;
			}
		}

		/// <summary>
		/// Appends the catalog entries in a fixed order, and every entry follows the same pattern.
		/// An SdtMethods_Method is created and added to the result, then its Name is set and
		/// Appliesto and Datatypes are filled from the helper procedures. Help is set next, and
		/// finally each SdtParameter is created, added, and given its name, kinds, optional flag
		/// and help. Names may repeat: AddMonths, AddYears, EndOfMonth and Age each appear twice
		/// with different Appliesto codes, so the 35 entries carry 31 distinct names. Cleanup runs
		/// at the end of this method, not in the entry points.
		/// </summary>
		void executePrivate( )
		{
			// Gxm1methods always refers to the entry being filled. It is replaced by a new object
			// at the start of each entry, so the property assignments that follow apply to the
			// latest entry only.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "AddMonths";
			// GXt_objcol_char1 is reset to an empty collection before each helper call, and the
			// helper's out argument then replaces it. The property on the next line therefore
			// receives whatever that one call produced, and the same pattern repeats for every
			// Appliesto and Datatypes assignment below.
			GXt_objcol_char1 = new GxSimpleCollection();
			// onedt is given one code string, twodt two and fivedt five. Each helper receives this
			// procedure's context and returns its result only through the out argument.
			new onedt(context).execute("D", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("D", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			// Help is either literal text or a message key such as this one. Both kinds go through
			// context.GetMessage with an empty second argument, so the text shown depends on the
			// context's message lookup.
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_AddMonthsMethodHelp_Date", "");
			// Parameters are appended to the entry's own Parameters collection in the order they
			// are created here. Gxm3methods_parameters always refers to the most recently created
			// one.
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			// Parameter names pass through GetMessage, while entry names are assigned as plain
			// literals. Parameter names can therefore follow the context's messages, but entry
			// names stay fixed.
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Months", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			// The optional flag is set explicitly on every parameter. Within each entry here,
			// required parameters come before optional ones; for example, PadLeft's Length (false)
			// precedes FillChar (true).
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Number of months to be added.", "");
			// Second AddMonths entry: same name, parameter and parameter help as the first.
			// Appliesto and Datatypes are built from "T" instead of "D", and a different help key
			// is used, so the two entries differ only in those three fields.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "AddMonths";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_AddMonthsMethodHelp_DateTime", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Months", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Number of months to be added.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			// The AddYears entries mirror AddMonths: one entry per input kind, each with a single
			// required Years parameter built from "N".
			Gxm1methods.gxTpr_Name = "AddYears";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("D", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("D", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_AddYearsMethodHelp_DateTime", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Years", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Number of years to be added.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "AddYears";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_AddYearsMethodHelp_Date", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Years", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Number of years to be added.", "");
			// The EndOfMonth entries have no parameters, so no SdtParameter is added to either of
			// them.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "EndOfMonth";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("D", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("D", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the last date of the month of the given date.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "EndOfMonth";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the last date of the month of the given datetime.", "");
			// IsEmpty and IsNull build Appliesto with fivedt from five codes but Datatypes with
			// onedt from one code. A single entry can therefore cover several input kinds while
			// keeping one result kind.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "IsEmpty";
			GXt_objcol_char1 = new GxSimpleCollection();
			new fivedt(context).execute("N", "C", "D", "T", "B", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("B", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns True if the value is null (or empty).", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "IsNull";
			GXt_objcol_char1 = new GxSimpleCollection();
			new fivedt(context).execute("N", "C", "D", "T", "B", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("B", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns True if an attribute's value is DBMS NULL.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			// PadLeft is the first entry with two parameters. Gxm3methods_parameters is replaced
			// for each parameter, and both objects are added to the same Parameters collection in
			// creation order.
			Gxm1methods.gxTpr_Name = "PadLeft";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_PadLeftMethodHelp", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Length", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Numeric expression that indicates the length of the returned string.", "");
			// A new SdtParameter is created for FillChar; its optional flag below is true, while
			// Length's was false.
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "FillChar", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = true;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Character that is added to the left side of the string. If it is not specified then blanks will be added.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "PadRight";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_PadRightMethodHelp", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Length", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Numeric expression that indicates the length of the returned string.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "FillChar", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = true;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Character that is added to the right side of the string. If it is not specified then blanks will be added.", "");
			// Replace has two required parameters, both built from "C", the same code used for the
			// entry's own Appliesto.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Replace";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_ReplaceMethodHelp", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Substring", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "String to be searched for and replaced.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "ReplaceString", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "String replacing the searched one.", "");
			// Substring takes StartPosition and then Length; both are required and both are built
			// from "N".
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Substring";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns a substring from a given string.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "StartPosition", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Starting position.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Length", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Length of the substring.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "ToLower";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the specified character expression in lowercase letters.", "");
			// ToString is the third entry built with fivedt. Its five codes are passed in a
			// different order than for IsEmpty and IsNull.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "ToString";
			GXt_objcol_char1 = new GxSimpleCollection();
			new fivedt(context).execute("C", "N", "B", "D", "T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Converts a given expression into a string.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "ToUpper";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the specified character expression in uppercase letters.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Trim";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the specified character expression with all leading and trailing blanks removed.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "TrimEnd";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the specified character expression with trailing blanks removed.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "TrimStart";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the specified character expression with leading blanks removed.", "");
			// In the Age entries, Datatypes is built from "N", while Appliesto and the single
			// optional parameter use "D" here and "T" in the following entry.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Age";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("D", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Calculates the difference in years between two date expressions.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Date", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("D", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			// The only parameter is optional, and its help text states what value applies when it
			// is omitted.
			Gxm3methods_parameters.gxTpr_Optional = true;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Date expression. If it is omitted the value is the current date.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Age";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Calculates the difference in years between two date time expressions.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "DateTime", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = true;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Date time expression. If it is omitted the value is the current time.", "");
			// Day, DayOfWeek, Month and Year pass both "D" and "T" to twodt within a single entry.
			// AddMonths, AddYears, EndOfMonth and Age instead use two entries, one per code.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Day";
			GXt_objcol_char1 = new GxSimpleCollection();
			new twodt(context).execute("D", "T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Extracts the day number from a given date or datetime.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "DayOfWeek";
			GXt_objcol_char1 = new GxSimpleCollection();
			new twodt(context).execute("D", "T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the number (1..7) of the day of the week.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Hour";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns a numeric value representing the hours in 24-hour format.", "");
			// IndexOf and LastIndexOf share parameter names, kinds and optional flags; only their
			// help keys and the help texts for StartPosition differ.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "IndexOf";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_IndexOfMethodHelp", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Substring", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Search string.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "StartPosition", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = true;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "The search starting position. If it is omitted the starting position is 1.", "");
			// Integer takes no parameters, unlike Round, RoundToEven and Truncate below, which
			// each take one required Decimals parameter.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Integer";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns an integer value representing the integer part of the value.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "LastIndexOf";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_LastIndexOfMethodHelp", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Substring", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Search string.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "StartPosition", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = true;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "The search starting position. If it is omitted the starting position is the string's final position.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Length";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the number of characters in a character expression.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Minute";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns a numeric value representing the minutes of a datetime.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Month";
			GXt_objcol_char1 = new GxSimpleCollection();
			new twodt(context).execute("D", "T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the numeric month identifier of a given date or datetime.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Second";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns a numeric value representing the seconds of a datetime.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Year";
			GXt_objcol_char1 = new GxSimpleCollection();
			new twodt(context).execute("D", "T", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Returns the year number of a given date or datetime.", "");
			// Round, RoundToEven and Truncate share one structure: "N" for Appliesto, for
			// Datatypes and for the Decimals parameter, which has Optional set to false.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Round";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Rounds the value of a given numeric expression.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Decimals", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Number of decimals in the returned expression.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "RoundToEven";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Rounds to even the value of a given numeric expression.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Decimals", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Number of decimals in the returned expression.", "");
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "Truncate";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Truncates the value of a given numeric expression.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "Decimals", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = false;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Number of decimals in the returned expression.", "");
			// ToNumeric is the last entry. It applies to "C", its Datatypes is built from "N", and
			// its single DecimalSeparator parameter is optional.
			Gxm1methods = new SdtMethods_Method(context);
			this.Gxm2rootcol.Add(Gxm1methods, 0);
			Gxm1methods.gxTpr_Name = "ToNumeric";
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Appliesto = GXt_objcol_char1;
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("N", out  GXt_objcol_char1) ;
			Gxm1methods.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm1methods.gxTpr_Help = context.GetMessage( "Converts a number in character format to numeric format.", "");
			Gxm3methods_parameters = new SdtParameter(context);
			Gxm1methods.gxTpr_Parameters.Add(Gxm3methods_parameters, 0);
			Gxm3methods_parameters.gxTpr_Name = context.GetMessage( "DecimalSeparator", "");
			GXt_objcol_char1 = new GxSimpleCollection();
			new onedt(context).execute("C", out  GXt_objcol_char1) ;
			Gxm3methods_parameters.gxTpr_Datatypes = GXt_objcol_char1;
			Gxm3methods_parameters.gxTpr_Optional = true;
			Gxm3methods_parameters.gxTpr_Help = context.GetMessage( "Decimal separator.", "");
			// Cleanup is the last step of the build. In execute and executeUdp it finishes before
			// the result is handed back; in executeSubmit it runs on the worker thread.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only when this instance created its own context
		/// (IsMain), and then calls exitApplication. executePrivate already calls this method at
		/// its end.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			// An instance built with a caller's context leaves that context's connections open,
			// because the caller goes on using them.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has no body; none of the shown steps open a cursor.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Every entry point calls this before executePrivate. It pre-creates the scratch objects
		/// so the fields are not null, although executePrivate replaces them all as it builds.
		/// </summary>
		public override void initialize( )
		{
			Gxm1methods = new SdtMethods_Method(context);
			Gxm3methods_parameters = new SdtParameter(context);
			GXt_objcol_char1 = new GxSimpleCollection();
			// Gx_err belongs to the context; with the nested constructor that context is the
			// caller's, so this reset also clears the caller's error code.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Shares its name with the out parameter of execute and executeSubmit. Those methods
		/// assign their parameter, and only executeUdp writes to this field.
		/// </summary>
		private IGxCollection aP0_Gxm2rootcol ;
		/// <summary>
		/// Scratch holder for the collections returned by onedt, twodt and fivedt; the attribute
		/// declares string as their item type.
		/// </summary>
		[ObjectCollectionAttribute(ItemType=typeof( string ))]
		private IGxCollection GXt_objcol_char1 ;
		/// <summary>
		/// The result list. Each entry point assigns a new instance before the build, and
		/// executePrivate appends every catalog entry to it.
		/// </summary>
		[ObjectCollectionAttribute(ItemType=typeof( SdtMethods_Method ))]
		private IGxCollection Gxm2rootcol ;
		/// <summary>
		/// The entry currently being filled in executePrivate.
		/// </summary>
		private SdtMethods_Method Gxm1methods ;
		/// <summary>
		/// The parameter currently being filled; it belongs to the entry held in Gxm1methods.
		/// </summary>
		private SdtParameter Gxm3methods_parameters ;
	}

	
}
