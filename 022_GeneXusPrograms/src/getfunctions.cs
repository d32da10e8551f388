/*
 * Builds a fixed catalog of 34 function descriptions and returns it as a collection of
 * SdtFunctions_Function objects. Each description has a name, result type codes, help text and its
 * parameters, and each parameter has a name, type codes, an optional flag and help text. The entry
 * points execute, executeUdp and executeSubmit all follow the same order: create the root
 * collection, call initialize, then run executePrivate, which fills the collection and ends with
 * cleanup. Type codes come from the helper procedures onedt, twodt and fivedt through an out
 * parameter into the scratch field GXt_objcol_char1. The fields Gxm1functions and
 * Gxm3functions_parameters act as cursors to the entry currently being filled.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using System.Threading;
using System.Security.Principal;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// Inherits context, IsMain and exitApplication from GXProcedure. Each run builds one catalog in
   /// Gxm2rootcol, so results from two runs on the same instance are never merged.
   /// </summary>
   public class getfunctions : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates its own context and loads the data stores into it.
      /// IsMain becomes true, so cleanup later closes this context's connections. The default theme
      /// is set to GXquery.
      /// </summary>
      public getfunctions( )
      {
         // The context is created first because the next two steps and every later GetMessage call
         // depend on it.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // This flag is the only thing that lets cleanup close connections. Setting it here ties
         // connection closing to the instances that created their own context.
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor for callers that already have a context. It reuses that context as it
      /// is and loads no data stores.
      /// </summary>
      public getfunctions( IGxContext context )
      {
         this.context = context;
         // With IsMain false, cleanup skips CloseConnections, so a nested run leaves the caller's
         // connections open.
         IsMain = false;
      }

      /// <summary>
      /// Has no body. The connection handling that ends a run lives in cleanup, which
      /// executePrivate calls as its last step.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Returns the catalog through an out parameter. Every call starts from a new root
      /// collection, so calling execute twice returns two separate catalogs with no entries carried
      /// over.
      /// </summary>
      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         // The root must exist before executePrivate, because that method only adds to Gxm2rootcol
         // and initialize never creates it. On a new instance the field is still null at this
         // point.
         this.Gxm2rootcol = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs") ;
         initialize();
         // When this returns, cleanup has already run, including CloseConnections when IsMain is
         // true. The collection being handed out is already complete.
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same create, initialize and build sequence as execute, but the catalog is returned as the
      /// method's value. This suits callers that use the procedure as an expression.
      /// </summary>
      public IGxCollection executeUdp( )
      {
         // A new root is created here too, so results never carry over from an earlier execute or
         // executeUdp call on this instance.
         this.Gxm2rootcol = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Runs the build in the background on a separate getfunctions instance. The parameterless
      /// constructor gives that instance its own context with IsMain true, so its cleanup closes
      /// only its own connections and not the caller's.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         getfunctions objgetfunctions;
         objgetfunctions = new getfunctions();
         // The new instance gets its root collection before initialize, matching the order that
         // execute uses.
         objgetfunctions.Gxm2rootcol = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs") ;
         // The caller's context is passed in here. This configures the new context before
         // initialize and before any work is queued.
         objgetfunctions.context.SetSubmitInitialConfig(context);
         objgetfunctions.initialize();
         // Hands the new instance to the thread pool as state for executePrivateCatch. This method
         // returns without waiting for the build to finish.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetfunctions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Thread-pool callback. It casts the state object back to getfunctions and runs the build on
      /// it. Any exception is written to the event log under the label shown, then thrown again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getfunctions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logging happens before the rethrow, so the failure is recorded even though no caller
            // thread is waiting on this worker.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Fills Gxm2rootcol with the 34 entries in a fixed sequence. Every entry goes through the
      /// same steps: create the function object, add it to the root, set its name, get its result
      /// codes, set its help. Then, for each parameter: create an SdtParameter, add it to the
      /// function's Parameters, set its name, codes, optional flag and help. The method ends with
      /// cleanup.
      /// </summary>
      void executePrivate( )
      {
         // AddMth entry. Its result codes come from twodt with D and T, the same pair given to its
         // first parameter. Its two parameters, Value and Months, are both required, and Months is
         // coded N through onedt.
         Gxm1functions = new SdtFunctions_Function(context);
         // The entry joins the root before its properties are set. Every later assignment targets
         // Gxm1functions until the next new SdtFunctions_Function replaces the reference.
         Gxm2rootcol.Add(Gxm1functions, 0);
         // Function names are plain literals and are not passed through GetMessage. Parameter
         // names and help texts are, so only those can vary with the message resources.
         Gxm1functions.gxTpr_Name = "AddMth";
         // This scratch collection is replaced through the out argument of the call that follows.
         // Datatypes then takes whatever collection that call returned.
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         // This help value is a message key rather than a sentence, so the text shown depends on
         // the message resources. The same holds for AddYr, PadL, PadR, StrReplace, StrSearch and
         // StrSearchRev.
         Gxm1functions.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_AddMthFunctionHelp", "");
         // A new SdtParameter is created for each parameter and added to the current function's
         // Parameters, not to the root collection.
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         // The English word is the key given to GetMessage, with an empty second argument.
         // Renaming it changes the key that is looked up.
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         // The optional flag is set explicitly on every parameter. Where no flag is set to true,
         // the parameter is required.
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         // Reassigning the field does not remove the Value parameter already added above. That
         // earlier object stays in the AddMth parameter list, and the field now points to the
         // second parameter.
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Months", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Number of months to be added.", "");
         // AddYr entry. It has the same shape as AddMth: result codes D and T, a required Value
         // coded D and T, and a required Years coded N.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "AddYr";
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_AddYrFunctionHelp", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Years", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Number of years to be added.", "");
         // EoM entry. It has a single required Value parameter. Both the result and the parameter
         // get the D and T pair from twodt.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "EoM";
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the last date of the month of the given date or datetime parameter.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         // YMDHMStoT entry. The result is coded T alone through onedt. It has six required
         // parameters, in order Year, Month, Day, Hour, Minutes and Seconds, and all six are coded
         // N.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "YMDHMStoT";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "T", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns a datetime value representing the date and time received as parameters.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Year", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the year.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Month", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the month.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Day", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the day.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Hour", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         // This is the only parameter help text here that states a format rule, the 24-hour hour,
         // for callers building the value.
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the hour. It must be specified in 24-hour format.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Minutes", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the minutes.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Seconds", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the seconds.", "");
         // YMDtoD entry. The result is coded D alone. It has three required N parameters, Year,
         // Month and Day, the same first three that YMDHMStoT uses.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "YMDtoD";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "D", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns a date from three given numbers: year, month and day.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Year", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the year.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Month", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the month.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Day", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Represents the day.", "");
         // IsNull entry. The result is coded B. It has one required parameter, Name, which accepts
         // five codes.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "IsNull";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "B", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns True if an attribute's value is DBMS NULL.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Name", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         // fivedt takes five codes in one call, N, C, D, T and B. IsNull and Null are the only
         // functions whose parameter is described this way.
         new fivedt(context ).execute(  "N", "C", "D", "T", "B", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Attribute to evaluate.", "");
         // Null entry. Its shape matches IsNull: a B result and one required Name parameter with
         // the same five codes from fivedt. Only the help texts differ.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Null";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "B", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns True if the value of the given parameter is null (or empty).", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Name", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new fivedt(context ).execute(  "N", "C", "D", "T", "B", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Value to evaluate.", "");
         // Lower entry. It has one required Value parameter. Both the result and the parameter are
         // coded C.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Lower";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the specified character expression in lowercase letters.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given character expression.", "");
         // LTrim entry. It is built the same way as Lower: a C result and one required C parameter
         // named Value.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "LTrim";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the specified character expression with leading blanks removed.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given character expression.", "");
         // PadL entry. The result is coded C, and it has three parameters in order: String coded
         // C, Length coded N and FillChar coded C.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "PadL";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_PadLFunctionHelp", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "String", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Character expression from which you want to add left blanks, or the FillChar if indicated.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Length", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Numeric expression that indicates the length of the returned string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "FillChar", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Character that is added to the left side of the string. If it is not specified then blanks will be added.", "");
         // PadR entry. Its parameter list mirrors PadL: String coded C, Length coded N and
         // FillChar coded C, with a C result. Only its help texts differ.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "PadR";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_PadRFunctionHelp", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "String", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Character expression from which you want to add right blanks, or the FillChar if indicated.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Length", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Numeric expression that indicates the length of the returned string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "FillChar", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Character that is added to the right side of the string. If it is not specified then blanks will be added.", "");
         // RTrim entry. It follows the Lower and LTrim pattern: one required C parameter named
         // Value and a C result.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "RTrim";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the specified character expression with trailing blanks removed.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given character expression.", "");
         // Str entry. Its result is coded C while all three of its parameters are coded N. For
         // example, the steps run three times, for Value, Length and Decimals, each required.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Str";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Converts a numeric expression into a string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Numeric expression to be converted to a string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Length", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Total length of the returned string, including numeric sign and decimal point.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Decimals", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Number of decimal places.", "");
         // StrReplace entry. It has three required parameters, String, Substring and Replacement,
         // all coded C, and its result is coded C as well.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "StrReplace";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_StrReplaceFunctionHelp", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "String", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "String on which the replaces will be made, the strong string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Substring", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "String to be searched for and replaced.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Replacement", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "String replacing the searched one.", "");
         // SubStr entry. The result is coded C, and it has three required parameters, Value, Start
         // and Length, each with codes from onedt.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "SubStr";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns a substring from a given string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Start", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Starting position.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Length", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Length of the substring.", "");
         // Trim entry. It has one required C parameter, Value, and a C result.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Trim";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the specified character expression with all leading and trailing blanks removed.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Character expression from which you want to trim all leading and trailing blanks.", "");
         // Upper entry. It has the same shape as Lower: a C result and one required C Value
         // parameter.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Upper";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the specified character expression in uppercase letters.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given character expression.", "");
         // Age entry. The result is coded N, and it has two parameters, both named Value and both
         // coded D and T.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Age";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Calculates the difference in years between two date or datetime expressions (second parameter - first parameter).", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Date or date time expression.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         // This is the first optional parameter in the catalog. Every parameter marked optional
         // here is the last one in its function's list: Age, StrSearch, StrSearchRev, Val, CMonth
         // and CDoW.
         Gxm3functions_parameters.gxTpr_Optional = true;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Date or date time expression. If it is omitted the value is the current date or time.", "");
         // Day entry. It returns N and has one required Value parameter coded D and T. The name
         // Day also appears as a parameter name in YMDHMStoT and YMDtoD, which are separate
         // objects.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Day";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Extracts the day number from a given date or datetime.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         // DoW entry. The result is coded N and its single required Value parameter is coded D and
         // T. Its help text gives the result range as 1 to 7.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "DoW";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the number (1..7) of the day of the week.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         // Hour entry. The result is coded N. Its one required Value parameter is coded T alone,
         // unlike Day and Month, which accept both D and T.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Hour";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns a numeric value representing the hours in 24-hour format.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given datetime value.", "");
         // Int entry. It has one required Value parameter. Both the parameter and the result are
         // coded N.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Int";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns an integer value representing the integer part of the received parameter.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given numeric expression.", "");
         // Len entry. It takes one required C parameter, Value, and returns N.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Len";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the number of characters in a character expression.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given character expression.", "");
         // Minute entry. Like Hour, it has an N result and one required parameter coded T alone.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Minute";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns a numeric value representing the minutes of a datetime argument.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given datetime argument.", "");
         // Month entry. It has an N result and one required Value coded D and T, the same shape as
         // Day.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Month";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the numeric month identifier of a given date or datetime.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         // Second entry. It completes the Hour, Minute and Second group: an N result and one
         // required parameter coded T alone.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Second";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns a numeric value representing the seconds of a datetime argument.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given datetime argument.", "");
         // StrSearch entry. It returns N and has three parameters: String and Substring, both
         // coded C and required, and Start, coded N and optional.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "StrSearch";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_StrSearchFunctionHelp", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "String", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "String on which the search will be done.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Substring", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Search string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Start", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         // The help text below says a missing Start defaults to 1. That default is only described
         // here and not applied in this code.
         Gxm3functions_parameters.gxTpr_Optional = true;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "The search starting position. If it is omitted the starting position is 1.", "");
         // StrSearchRev entry. Its parameter list matches StrSearch: String and Substring coded C,
         // then an optional Start coded N. Only the help texts differ.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "StrSearchRev";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "GXQUERY_MSG_StrSearchRevFunctionHelp", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "String", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "String on which the search will be done.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Substring", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Search string.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Start", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         // Optional like the Start parameter of StrSearch. Its help text describes a different
         // default, the string's final position.
         Gxm3functions_parameters.gxTpr_Optional = true;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "The search starting position. If it is omitted the starting position is the string's final position.", "");
         // Year entry. It returns N and has one required Value parameter coded D and T, the same
         // shape as Day and Month.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Year";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the year number of a given date or datetime.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         // Round entry. It has two required N parameters, Value and Decimals, and an N result.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Round";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Rounds the value of a given numeric expression.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given numeric expression.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Decimals", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Number of decimals in the returned expression.", "");
         // Trunc entry. It has the same parameter names, codes and flags as Round, with its own
         // function help text.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Trunc";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Truncates the value of a given numeric expression.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given numeric expression.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Decimals", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Number of decimals in the returned expression.", "");
         // Val entry. Its result is coded N and both of its parameters are coded C: Value, which
         // is required, and DecimalSeparator, which is optional.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "Val";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "N", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Converts a number in character format to numeric format.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given character expression.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "DecimalSeparator", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = true;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Decimal separator.", "");
         // CMonth entry. It returns C and has two parameters: a required Value coded D and T, and
         // an optional Language coded C.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "CMonth";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the name of the corresponding month for a given date or datetime.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Language", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         // Language is optional here and in CDoW, so both entries still accept a call with only
         // the date or datetime value.
         Gxm3functions_parameters.gxTpr_Optional = true;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Selected language.", "");
         // CDoW entry, the last of the 34. It has the same parameter shape as CMonth: a required
         // Value coded D and T, an optional Language coded C, and a C result.
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm2rootcol.Add(Gxm1functions, 0);
         Gxm1functions.gxTpr_Name = "CDoW";
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm1functions.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm1functions.gxTpr_Help = context.GetMessage( "Returns the name of the day for a given date or datetime.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Value", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new twodt(context ).execute(  "D", "T", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = false;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Given date or datetime.", "");
         Gxm3functions_parameters = new SdtParameter(context);
         Gxm1functions.gxTpr_Parameters.Add(Gxm3functions_parameters, 0);
         Gxm3functions_parameters.gxTpr_Name = context.GetMessage( "Language", "");
         GXt_objcol_char1 = new GxSimpleCollection();
         new onedt(context ).execute(  "C", out  GXt_objcol_char1) ;
         Gxm3functions_parameters.gxTpr_Datatypes = GXt_objcol_char1;
         Gxm3functions_parameters.gxTpr_Optional = true;
         Gxm3functions_parameters.gxTpr_Help = context.GetMessage( "Selected language.", "");
         // Cleanup runs only after every entry has been added. Connections are closed only if
         // IsMain is true, which also applies to the background instance created by executeSubmit.
         cleanup();
      }

      /// <summary>
      /// Final step of each build. It calls CloseOpenCursors, then CloseConnections if this
      /// instance owns its context, then exitApplication. The order keeps cursor handling ahead of
      /// closing connections.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Reached on every completed build, whether the instance is main or nested.
         exitApplication();
      }

      /// <summary>
      /// Has no body. The build shown here opens no cursors that would need closing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working objects and the context error code. Each entry point calls it after
      /// creating the root collection and before executePrivate. In executeSubmit it runs on the
      /// new instance, not on the caller.
      /// </summary>
      public override void initialize( )
      {
         Gxm1functions = new SdtFunctions_Function(context);
         Gxm3functions_parameters = new SdtParameter(context);
         GXt_objcol_char1 = new GxSimpleCollection();
         // Clears any error code left in the context by earlier work, so the build starts with
         // Gx_err at 0.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Written only by executeUdp, which copies the finished root collection into it.
      /// </summary>
      private IGxCollection aP0_Gxm2rootcol ;
      /// <summary>
      /// Scratch collection of String items. It receives each type-code list from onedt, twodt or
      /// fivedt, and is then assigned to a Datatypes property before the next call reuses the
      /// field.
      /// </summary>
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection GXt_objcol_char1 ;
      /// <summary>
      /// Root collection of function descriptions. It is created anew by each entry point and
      /// returned to the caller after executePrivate.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtFunctions_Function ))]
      private IGxCollection Gxm2rootcol ;
      /// <summary>
      /// Points to the function entry currently being filled. It is reassigned at the start of each
      /// of the 34 entries.
      /// </summary>
      private SdtFunctions_Function Gxm1functions ;
      /// <summary>
      /// Points to the parameter currently being filled. It is reassigned for each parameter, and
      /// the earlier parameters stay in their function's Parameters.
      /// </summary>
      private SdtParameter Gxm3functions_parameters ;
   }

}
