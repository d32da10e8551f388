/*
 * Builds, for one element of a versioned dynamic form, a list of rule strings from three tables:
 * the element's rules, the call parameters of assign rules, and chained rule conditions. execute
 * or executeUdp stores the form and element keys, then calls initialize to allocate row buffers
 * and the data store provider. executePrivate then walks the rules cursor. For each rule it builds
 * a text, extends it with conditions by calling S111 repeatedly, and adds the finished text to the
 * result collection. Cursor rows land in one-element arrays that the helper class
 * dynformparseformrules__default fills by position in getResults. executeSubmit runs the same work
 * for a separate instance on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Configuration;
using GeneXus.Encryption;
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   /// <summary>
   /// All working values live in instance fields, so an instance serves one run at a time; every
   /// entry point resets the inputs and the result collection before running.
   /// </summary>
   public class dynformparseformrules : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public dynformparseformrules( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls from other programs: reuses the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public dynformparseformrules( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      static string _GXflowDataStore;
      /// <summary>
      /// The store name is read from configuration once and cached in a static field shared by all
      /// instances; when the key is absent, "Default" is used.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }
      static string _GXflowDBSchema;
      /// <summary>
      /// Cached the same way as the store name, but an absent key leaves an empty string.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      static string _GXFlowDeclareRI;
      /// <summary>
      /// Read from the "GXflowDeclareRI" key and cached statically; empty when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// Schema qualifier for table names: a configured schema "wf" yields "wf.", and no schema
      /// yields an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "."  ;
            }
            return string.Empty  ;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: stores the four keys, starts an empty collection, prepares
      /// buffers, and runs the parse, which ends by calling cleanup before the out parameter is
      /// set.
      /// </summary>
      public void execute( int aP0_FormuId ,
                           int aP1_FormuVer ,
                           int aP2_ElementoId ,
                           int aP3_ElementoVer ,
                           out GxSimpleCollection<string> aP4_Reglas )
      {
         this.AV9FormuId = aP0_FormuId;
         this.AV8FormuVer = aP1_FormuVer;
         this.AV11ElementoId = aP2_ElementoId;
         this.AV12ElementoVer = aP3_ElementoVer;
         // A fresh collection per call keeps rules from an earlier call on the same instance out
         // of the result.
         this.AV16Reglas = new GxSimpleCollection<string>() ;
         // initialize must run before executePrivate because it creates pr_default and the buffers
         // the cursors write into.
         initialize();
         executePrivate();
         aP4_Reglas=this.AV16Reglas;
      }

      /// <summary>
      /// Same flow as execute, but the collection is returned and also kept in the aP4_Reglas
      /// field.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( int aP0_FormuId ,
                                                    int aP1_FormuVer ,
                                                    int aP2_ElementoId ,
                                                    int aP3_ElementoVer )
      {
         this.AV9FormuId = aP0_FormuId;
         this.AV8FormuVer = aP1_FormuVer;
         this.AV11ElementoId = aP2_ElementoId;
         this.AV12ElementoVer = aP3_ElementoVer;
         this.AV16Reglas = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP4_Reglas=this.AV16Reglas;
         return AV16Reglas ;
      }

      /// <summary>
      /// Asynchronous variant: a new instance with its own context gets the inputs and the submit
      /// settings of this context, and is initialized here so the worker thread only has to run
      /// executePrivate.
      /// </summary>
      public void executeSubmit( int aP0_FormuId ,
                                 int aP1_FormuVer ,
                                 int aP2_ElementoId ,
                                 int aP3_ElementoVer ,
                                 out GxSimpleCollection<string> aP4_Reglas )
      {
         dynformparseformrules objdynformparseformrules;
         objdynformparseformrules = new dynformparseformrules();
         objdynformparseformrules.AV9FormuId = aP0_FormuId;
         objdynformparseformrules.AV8FormuVer = aP1_FormuVer;
         objdynformparseformrules.AV11ElementoId = aP2_ElementoId;
         objdynformparseformrules.AV12ElementoVer = aP3_ElementoVer;
         objdynformparseformrules.AV16Reglas = new GxSimpleCollection<string>() ;
         objdynformparseformrules.context.SetSubmitInitialConfig(context);
         objdynformparseformrules.initialize();
         // PropagateCulture wraps the callback so the worker runs with the caller's culture; the
         // new instance travels as the callback's state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformparseformrules);
         aP4_Reglas=this.AV16Reglas;
      }

      /// <summary>
      /// Thread-pool entry: runs the queued instance and, if it throws, writes the exception to the
      /// event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformparseformrules)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Clearing first ensures the list holds only the rules found in this run.
         AV16Reglas.Clear();
         GXt_char1 = AV28FiltroDynId;
         // Fetches the element identifier that is later used in the default guard of rules without
         // conditions; GXt_char1 carries it through the out parameter.
         new dynformgetelementidfromdb(context ).execute(  AV11ElementoId,  AV12ElementoVer, out  GXt_char1) ;
         AV28FiltroDynId = GXt_char1;
         /* Using cursor P00IW2 */
         pr_default.execute(0, new Object[] {AV9FormuId, AV8FormuVer, AV11ElementoId, AV12ElementoVer});
         // Status 101 signals that the cursor has no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A56DFElemVer = P00IW2_A56DFElemVer[0];
            A32DFElemId = P00IW2_A32DFElemId[0];
            A114DFFormVer = P00IW2_A114DFFormVer[0];
            A113DFFormId = P00IW2_A113DFFormId[0];
            A166DFRuleElemFormId = P00IW2_A166DFRuleElemFormId[0];
            A165DFRuleElemFormFnc = P00IW2_A165DFRuleElemFormFnc[0];
            A167DFRuleElemFormParm = P00IW2_A167DFRuleElemFormParm[0];
            // The rule id is kept because cursor 1 and S111 need it to find this rule's parameters
            // and conditions.
            AV13ElementoRuleId = A166DFRuleElemFormId;
            AV14ElementoRuleFuncion = A165DFRuleElemFormFnc;
            // Resets the condition chain: a previous-condition value of 0 makes S111 look for the
            // chain's first condition.
            AV17ElementoRuleCondicionAnterior = 0;
            AV23isFirst = true;
            AV25ElementoRuleParametro = StringUtil.Trim( A167DFRuleElemFormParm);
            AV24Regla = "";
            // The text starts with the lowercased function name followed by the element key as
            // id_version; for example, function "Hide" on element 12 version 3 gives "hide 12_3".
            AV24Regla += StringUtil.Lower( StringUtil.Trim( A165DFRuleElemFormFnc));
            AV24Regla = AV24Regla + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11ElementoId), 6, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ElementoVer), 6, 0));
            // The check uses the stored function value, not the lowercased copy, so only rows
            // stored as "error" or "msg" take this branch.
            if ( ( StringUtil.StrCmp(A165DFRuleElemFormFnc, "error") == 0 ) || ( StringUtil.StrCmp(A165DFRuleElemFormFnc, "msg") == 0 ) )
            {
               // An empty message still produces an argument, a quoted non-breaking space entity
               // fetched through GetMessage, giving for example "msg 12_3 '&nbsp;'".
               if ( StringUtil.RTrim( AV25ElementoRuleParametro) == "" )
               {
                  AV24Regla += context.GetMessage( " '&nbsp;'", "");
               }
               else
               {
                  // A parameter that starts with a single quote is treated as already quoted and
                  // appended as is; otherwise it is wrapped, so "Saved" becomes "msg 12_3
                  // 'Saved'".
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV25ElementoRuleParametro, 1, 1), "'") == 0 )
                  {
                     AV24Regla = AV24Regla + " " + AV25ElementoRuleParametro;
                  }
                  else
                  {
                     AV24Regla = AV24Regla + " '" + AV25ElementoRuleParametro + "'";
                  }
               }
            }
            else
            {
               // Assign rules are rewritten as a call whose argument list is built from the
               // parameter table.
               if ( StringUtil.StrCmp(A165DFRuleElemFormFnc, "assign") == 0 )
               {
                  // Only the stored parameter text is lowercased here; the values appended from
                  // the parameter rows keep their case.
                  AV25ElementoRuleParametro = StringUtil.Lower( StringUtil.Trim( AV25ElementoRuleParametro));
                  // Marks the first parameter row, so commas are placed only between arguments.
                  AV26isFirst2 = true;
                  /* Using cursor P00IW3 */
                  pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, AV13ElementoRuleId});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A166DFRuleElemFormId = P00IW3_A166DFRuleElemFormId[0];
                     A181DFRuleElemFormParmElemValor = P00IW3_A181DFRuleElemFormParmElemValor[0];
                     n181DFRuleElemFormParmElemValor = P00IW3_n181DFRuleElemFormParmElemValor[0];
                     A182DFRuleElemFormParmElemVer = P00IW3_A182DFRuleElemFormParmElemVer[0];
                     n182DFRuleElemFormParmElemVer = P00IW3_n182DFRuleElemFormParmElemVer[0];
                     A180DFRuleElemFormParmElemId = P00IW3_A180DFRuleElemFormParmElemId[0];
                     n180DFRuleElemFormParmElemId = P00IW3_n180DFRuleElemFormParmElemId[0];
                     A185DFRuleElemFormParmId = P00IW3_A185DFRuleElemFormParmId[0];
                     // The first argument must follow a "?", so one is added when the text does
                     // not contain it yet.
                     if ( ! ( StringUtil.StringSearch( AV25ElementoRuleParametro, "?", 1) > 0 ) )
                     {
                        AV25ElementoRuleParametro += "?";
                     }
                     else
                     {
                        // When the text already has a "?" and contains a comma that is not its
                        // last character, another comma is appended before the separator step
                        // below.
                        if ( ( StringUtil.StringSearch( AV25ElementoRuleParametro, ",", 1) > 0 ) && ( ( StringUtil.StringSearchRev( AV25ElementoRuleParametro, ",", -1) ) != StringUtil.Len( AV25ElementoRuleParametro) ) )
                        {
                           AV25ElementoRuleParametro += ",";
                        }
                     }
                     // Every row after the first is preceded by a comma.
                     if ( ! AV26isFirst2 )
                     {
                        AV25ElementoRuleParametro += ",";
                     }
                     // A literal value wins; when it is blank, the referenced element is written
                     // as id_version, but only if both id and version are non-zero, otherwise the
                     // row adds nothing.
                     if ( StringUtil.RTrim( A181DFRuleElemFormParmElemValor) == "" )
                     {
                        if ( ( A180DFRuleElemFormParmElemId != 0 ) && ( 0 != A182DFRuleElemFormParmElemVer ) )
                        {
                           AV25ElementoRuleParametro = AV25ElementoRuleParametro + StringUtil.Trim( StringUtil.Str( (decimal)(A180DFRuleElemFormParmElemId), 6, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(A182DFRuleElemFormParmElemVer), 6, 0));
                        }
                     }
                     else
                     {
                        AV25ElementoRuleParametro += A181DFRuleElemFormParmElemValor;
                     }
                     AV26isFirst2 = false;
                     pr_default.readNext(1);
                  }
                  // Cursor 1 is closed so it can be reopened for the next assign rule.
                  pr_default.close(1);
                  // Replaces the function-name text entirely; for example, parameter "calc" with
                  // rows value "a" and then element 7 version 1 becomes "calc?a", then
                  // "calc?a,7_1", and element 12 version 3 yields "12_3 = call(calc?a,7_1)".
                  AV24Regla = StringUtil.Trim( StringUtil.Str( (decimal)(AV11ElementoId), 6, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12ElementoVer), 6, 0)) + context.GetMessage( " = call(", "") + AV25ElementoRuleParametro + ")";
               }
               else
               {
               }
            }
            // Follows the condition chain: each pass asks S111 for the condition linked to the
            // last one found, and isFirst forces at least one pass so rules without conditions are
            // still emitted.
            while ( ( AV17ElementoRuleCondicionAnterior != 0 ) || ( AV23isFirst ) )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               // When the flag is set, the rules cursor is closed and cleanup runs here, because
               // the normal end of the method is skipped.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               // A non-zero id means S111 found the next condition in the chain.
               if ( AV15ElementoRuleCondicionId != 0 )
               {
                  // The first condition opens with " if "; later ones are joined with " && " when
                  // the link code saved from the previous condition is 1, and with " || " for any
                  // other code.
                  if ( AV23isFirst )
                  {
                     AV24Regla += context.GetMessage( " if ", "");
                  }
                  else
                  {
                     if ( AV22ElementoRuleCondicionAnteriorVinculo == 1 )
                     {
                        AV24Regla += " && ";
                     }
                     else
                     {
                        AV24Regla += " || ";
                     }
                  }
                  // A condition is written as the compared element's id_version, the description
                  // of the stored operator code from the condition-operator domain, and the
                  // trimmed operand; element 5 version 1 with operand 10 gives "5_1 " +
                  // description + " 10".
                  AV24Regla += StringUtil.Trim( StringUtil.Str( (decimal)(AV18ElementoRuleCondicionElementoId), 6, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19ElementoRuleCondicionElementoVer), 6, 0)) + " " + context.GetMessage( gxdomaindynformcondicionoperador.getDescription(context,(short)AV20ElementoRuleCondicionOperador), "") + " " + StringUtil.Trim( AV21ElementoRuleCondicionOperando);
               }
               else
               {
                  // No further condition was found, so the chain for this rule is complete.
                  if ( AV23isFirst )
                  {
                     // A rule with no conditions at all gets a default guard that compares the
                     // element identifier with 'null'.
                     AV24Regla = AV24Regla + context.GetMessage( " if ", "") + AV28FiltroDynId + context.GetMessage( " <> 'null'", "");
                  }
                  // Each rule is added exactly once, when its condition chain ends.
                  AV16Reglas.Add(AV24Regla, 0);
               }
               AV23isFirst = false;
               // Stores the id of the condition just handled; a zero here ends the loop after the
               // rule was added.
               AV17ElementoRuleCondicionAnterior = AV15ElementoRuleCondicionId;
               // The link code of the condition just read is used to join the next condition in
               // the chain.
               AV22ElementoRuleCondicionAnteriorVinculo = AV27ElementoRuleCondicionVinculo;
            }
            // Moves to the next rule row; the condition loop above has already finished with this
            // one.
            pr_default.readNext(0);
         }
         // The rules cursor is closed before cleanup, which closes connections when this instance
         // owns its context and ends through exitApplication.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Fetches the first condition of the current rule whose previous-condition column equals
      /// AV17ElementoRuleCondicionAnterior, and copies its fields into the AV variables;
      /// AV15ElementoRuleCondicionId stays 0 when no row matches.
      /// </summary>
      protected void S111( )
      {
         /* 'GETRULECONDICION' Routine */
         AV15ElementoRuleCondicionId = 0;
         // Hands the current key and chain values to the provider for dynamic cursor 2 before it
         // is executed.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV17ElementoRuleCondicionAnterior ,
                                              A173DFRuleElemFormCndPrev ,
                                              AV9FormuId ,
                                              AV8FormuVer ,
                                              AV11ElementoId ,
                                              AV12ElementoVer ,
                                              AV13ElementoRuleId ,
                                              A113DFFormId ,
                                              A114DFFormVer ,
                                              A32DFElemId ,
                                              A56DFElemVer ,
                                              A166DFRuleElemFormId } ,
                                              new int[]{
                                              3, 3, 10, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3
                                              }
         });
         /* Using cursor P00IW4 */
         pr_default.execute(2, new Object[] {AV9FormuId, AV8FormuVer, AV11ElementoId, AV12ElementoVer, AV13ElementoRuleId, AV17ElementoRuleCondicionAnterior, AV17ElementoRuleCondicionAnterior});
         // The previous-condition id is passed twice because the query tests it in both branches
         // of its OR: an equal column value, or a null column when the id is 0.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A173DFRuleElemFormCndPrev = P00IW4_A173DFRuleElemFormCndPrev[0];
            n173DFRuleElemFormCndPrev = P00IW4_n173DFRuleElemFormCndPrev[0];
            A166DFRuleElemFormId = P00IW4_A166DFRuleElemFormId[0];
            A56DFElemVer = P00IW4_A56DFElemVer[0];
            A32DFElemId = P00IW4_A32DFElemId[0];
            A114DFFormVer = P00IW4_A114DFFormVer[0];
            A113DFFormId = P00IW4_A113DFFormId[0];
            A170DFRuleElemFormCndId = P00IW4_A170DFRuleElemFormCndId[0];
            A168DFRuleElemFormCndElemId = P00IW4_A168DFRuleElemFormCndElemId[0];
            A169DFRuleElemFormCndElemVer = P00IW4_A169DFRuleElemFormCndElemVer[0];
            A171DFRuleElemFormCndOpe = P00IW4_A171DFRuleElemFormCndOpe[0];
            A172DFRuleElemFormCndOpn = P00IW4_A172DFRuleElemFormCndOpn[0];
            A179DFRuleElemFormCndPrevOpe = P00IW4_A179DFRuleElemFormCndPrevOpe[0];
            n179DFRuleElemFormCndPrevOpe = P00IW4_n179DFRuleElemFormCndPrevOpe[0];
            // The condition id becomes the chain link that the caller passes back in on the next
            // call.
            AV15ElementoRuleCondicionId = A170DFRuleElemFormCndId;
            AV18ElementoRuleCondicionElementoId = A168DFRuleElemFormCndElemId;
            AV19ElementoRuleCondicionElementoVer = A169DFRuleElemFormCndElemVer;
            AV20ElementoRuleCondicionOperador = A171DFRuleElemFormCndOpe;
            AV21ElementoRuleCondicionOperando = A172DFRuleElemFormCndOpn;
            // The link code is kept so the caller can join the next condition with && or ||.
            AV27ElementoRuleCondicionVinculo = A179DFRuleElemFormCndPrevOpe;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 2 is closed so that the next S111 call can reopen it with the new
         // previous-condition id.
         pr_default.close(2);
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, and
      /// then ends the program.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element arrays as row buffers; the provider writes each fetched row into
      /// slot 0 in the order listed for each cursor, and that order must match the buf indexes used
      /// in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV28FiltroDynId = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00IW2_A56DFElemVer = new int[1] ;
         P00IW2_A32DFElemId = new int[1] ;
         P00IW2_A114DFFormVer = new int[1] ;
         P00IW2_A113DFFormId = new int[1] ;
         P00IW2_A166DFRuleElemFormId = new int[1] ;
         P00IW2_A165DFRuleElemFormFnc = new string[] {""} ;
         P00IW2_A167DFRuleElemFormParm = new string[] {""} ;
         A165DFRuleElemFormFnc = "";
         A167DFRuleElemFormParm = "";
         AV14ElementoRuleFuncion = "";
         AV25ElementoRuleParametro = "";
         AV24Regla = "";
         P00IW3_A113DFFormId = new int[1] ;
         P00IW3_A114DFFormVer = new int[1] ;
         P00IW3_A32DFElemId = new int[1] ;
         P00IW3_A56DFElemVer = new int[1] ;
         P00IW3_A166DFRuleElemFormId = new int[1] ;
         P00IW3_A181DFRuleElemFormParmElemValor = new string[] {""} ;
         P00IW3_n181DFRuleElemFormParmElemValor = new bool[] {false} ;
         P00IW3_A182DFRuleElemFormParmElemVer = new int[1] ;
         P00IW3_n182DFRuleElemFormParmElemVer = new bool[] {false} ;
         P00IW3_A180DFRuleElemFormParmElemId = new int[1] ;
         P00IW3_n180DFRuleElemFormParmElemId = new bool[] {false} ;
         P00IW3_A185DFRuleElemFormParmId = new int[1] ;
         A181DFRuleElemFormParmElemValor = "";
         AV21ElementoRuleCondicionOperando = "";
         P00IW4_A173DFRuleElemFormCndPrev = new int[1] ;
         P00IW4_n173DFRuleElemFormCndPrev = new bool[] {false} ;
         P00IW4_A166DFRuleElemFormId = new int[1] ;
         P00IW4_A56DFElemVer = new int[1] ;
         P00IW4_A32DFElemId = new int[1] ;
         P00IW4_A114DFFormVer = new int[1] ;
         P00IW4_A113DFFormId = new int[1] ;
         P00IW4_A170DFRuleElemFormCndId = new int[1] ;
         P00IW4_A168DFRuleElemFormCndElemId = new int[1] ;
         P00IW4_A169DFRuleElemFormCndElemVer = new int[1] ;
         P00IW4_A171DFRuleElemFormCndOpe = new short[1] ;
         P00IW4_A172DFRuleElemFormCndOpn = new string[] {""} ;
         P00IW4_A179DFRuleElemFormCndPrevOpe = new short[1] ;
         P00IW4_n179DFRuleElemFormCndPrevOpe = new bool[] {false} ;
         A172DFRuleElemFormCndOpn = "";
         // Group index in this array equals the cursor number used by execute, readNext and close:
         // 0 for rules, 1 for assign parameters, 2 for conditions.
         pr_default = new DataStoreProvider(context, new dynformparseformrules__default(),
            new Object[][] {
                new Object[] {
               P00IW2_A56DFElemVer, P00IW2_A32DFElemId, P00IW2_A114DFFormVer, P00IW2_A113DFFormId, P00IW2_A166DFRuleElemFormId, P00IW2_A165DFRuleElemFormFnc, P00IW2_A167DFRuleElemFormParm
               }
               , new Object[] {
               P00IW3_A113DFFormId, P00IW3_A114DFFormVer, P00IW3_A32DFElemId, P00IW3_A56DFElemVer, P00IW3_A166DFRuleElemFormId, P00IW3_A181DFRuleElemFormParmElemValor, P00IW3_n181DFRuleElemFormParmElemValor, P00IW3_A182DFRuleElemFormParmElemVer, P00IW3_n182DFRuleElemFormParmElemVer, P00IW3_A180DFRuleElemFormParmElemId,
               P00IW3_n180DFRuleElemFormParmElemId, P00IW3_A185DFRuleElemFormParmId
               }
               , new Object[] {
               P00IW4_A173DFRuleElemFormCndPrev, P00IW4_n173DFRuleElemFormCndPrev, P00IW4_A166DFRuleElemFormId, P00IW4_A56DFElemVer, P00IW4_A32DFElemId, P00IW4_A114DFFormVer, P00IW4_A113DFFormId, P00IW4_A170DFRuleElemFormCndId, P00IW4_A168DFRuleElemFormCndElemId, P00IW4_A169DFRuleElemFormCndElemVer,
               P00IW4_A171DFRuleElemFormCndOpe, P00IW4_A172DFRuleElemFormCndOpn, P00IW4_A179DFRuleElemFormCndPrevOpe, P00IW4_n179DFRuleElemFormCndPrevOpe
               }
            }
         );
         // Clears any error code left in the context before the procedure runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Link code of the previously appended condition; it chooses &amp;&amp; or || for the
      /// condition that follows it.
      /// </summary>
      private short AV22ElementoRuleCondicionAnteriorVinculo ;
      private short AV20ElementoRuleCondicionOperador ;
      private short AV27ElementoRuleCondicionVinculo ;
      private short A171DFRuleElemFormCndOpe ;
      private short A179DFRuleElemFormCndPrevOpe ;
      private int AV9FormuId ;
      private int AV8FormuVer ;
      private int AV11ElementoId ;
      private int AV12ElementoVer ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private int A114DFFormVer ;
      private int A113DFFormId ;
      private int A166DFRuleElemFormId ;
      private int AV13ElementoRuleId ;
      /// <summary>
      /// Id of the last condition appended; it is 0 before the first condition and after the chain
      /// ends.
      /// </summary>
      private int AV17ElementoRuleCondicionAnterior ;
      private int A182DFRuleElemFormParmElemVer ;
      private int A180DFRuleElemFormParmElemId ;
      private int A185DFRuleElemFormParmId ;
      private int AV15ElementoRuleCondicionId ;
      private int AV18ElementoRuleCondicionElementoId ;
      private int AV19ElementoRuleCondicionElementoVer ;
      private int A173DFRuleElemFormCndPrev ;
      private int A170DFRuleElemFormCndId ;
      private int A168DFRuleElemFormCndElemId ;
      private int A169DFRuleElemFormCndElemVer ;
      /// <summary>
      /// Element identifier returned by dynformgetelementidfromdb and used in the default 'null'
      /// guard.
      /// </summary>
      private string AV28FiltroDynId ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A165DFRuleElemFormFnc ;
      private string A167DFRuleElemFormParm ;
      private string AV14ElementoRuleFuncion ;
      private string AV25ElementoRuleParametro ;
      private string AV24Regla ;
      private string A181DFRuleElemFormParmElemValor ;
      private string AV21ElementoRuleCondicionOperando ;
      private string A172DFRuleElemFormCndOpn ;
      /// <summary>
      /// True until the first pass of the condition loop finishes; it decides between " if " and a
      /// joining operator.
      /// </summary>
      private bool AV23isFirst ;
      private bool AV26isFirst2 ;
      /// <summary>
      /// The n-prefixed flags hold the wasNull results for nullable columns.
      /// </summary>
      private bool n181DFRuleElemFormParmElemValor ;
      private bool n182DFRuleElemFormParmElemVer ;
      private bool n180DFRuleElemFormParmElemId ;
      /// <summary>
      /// Checked after each S111 call; when true, executePrivate closes the rules cursor and cleans
      /// up early.
      /// </summary>
      private bool returnInSub ;
      private bool n173DFRuleElemFormCndPrev ;
      private bool n179DFRuleElemFormCndPrevOpe ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00IW2_A56DFElemVer ;
      private int[] P00IW2_A32DFElemId ;
      private int[] P00IW2_A114DFFormVer ;
      private int[] P00IW2_A113DFFormId ;
      private int[] P00IW2_A166DFRuleElemFormId ;
      private string[] P00IW2_A165DFRuleElemFormFnc ;
      private string[] P00IW2_A167DFRuleElemFormParm ;
      private int[] P00IW3_A113DFFormId ;
      private int[] P00IW3_A114DFFormVer ;
      private int[] P00IW3_A32DFElemId ;
      private int[] P00IW3_A56DFElemVer ;
      private int[] P00IW3_A166DFRuleElemFormId ;
      private string[] P00IW3_A181DFRuleElemFormParmElemValor ;
      private bool[] P00IW3_n181DFRuleElemFormParmElemValor ;
      private int[] P00IW3_A182DFRuleElemFormParmElemVer ;
      private bool[] P00IW3_n182DFRuleElemFormParmElemVer ;
      private int[] P00IW3_A180DFRuleElemFormParmElemId ;
      private bool[] P00IW3_n180DFRuleElemFormParmElemId ;
      private int[] P00IW3_A185DFRuleElemFormParmId ;
      private int[] P00IW4_A173DFRuleElemFormCndPrev ;
      private bool[] P00IW4_n173DFRuleElemFormCndPrev ;
      private int[] P00IW4_A166DFRuleElemFormId ;
      private int[] P00IW4_A56DFElemVer ;
      private int[] P00IW4_A32DFElemId ;
      private int[] P00IW4_A114DFFormVer ;
      private int[] P00IW4_A113DFFormId ;
      private int[] P00IW4_A170DFRuleElemFormCndId ;
      private int[] P00IW4_A168DFRuleElemFormCndElemId ;
      private int[] P00IW4_A169DFRuleElemFormCndElemVer ;
      private short[] P00IW4_A171DFRuleElemFormCndOpe ;
      private string[] P00IW4_A172DFRuleElemFormCndOpn ;
      private short[] P00IW4_A179DFRuleElemFormCndPrevOpe ;
      private bool[] P00IW4_n179DFRuleElemFormCndPrevOpe ;
      private GxSimpleCollection<string> aP4_Reglas ;
      /// <summary>
      /// Rule strings collected during the run and handed back by the entry points.
      /// </summary>
      private GxSimpleCollection<string> AV16Reglas ;
   }

   /// <summary>
   /// Holds the SQL text, parameter definitions and row mapping for the three cursors used by the
   /// procedure.
   /// </summary>
   public class dynformparseformrules__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions in this array must match the def order, because the procedure addresses
      /// cursors by index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Definitions are built once on first use and shared by all helper instances through this
    /// static field.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00IW2;
          // Parameter order matches the value order passed to execute for cursor 0: form id, form
          // version, element id, element version.
          prmP00IW2 = new Object[] {
          new ParDef("@AV9FormuId",GeneXus.Data.NTier.ParameterType.Decimal,20,0) ,
          new ParDef("@AV8FormuVer",GeneXus.Data.NTier.ParameterType.Int,4,0) ,
          new ParDef("@AV11ElementoId",GeneXus.Data.NTier.ParameterType.Decimal,20,0) ,
          new ParDef("@AV12ElementoVer",GeneXus.Data.NTier.ParameterType.Int,4,0)
          };
          Object[] prmP00IW3;
          // Values come from the current rule row of cursor 0 plus the rule id, which picks that
          // rule's parameters.
          prmP00IW3 = new Object[] {
          new ParDef("@DFFormId",GeneXus.Data.NTier.ParameterType.Decimal,20,0) ,
          new ParDef("@DFFormVer",GeneXus.Data.NTier.ParameterType.Decimal,4,0) ,
          new ParDef("@DFElemId",GeneXus.Data.NTier.ParameterType.Decimal,12,0) ,
          new ParDef("@DFElemVer",GeneXus.Data.NTier.ParameterType.Decimal,4,0) ,
          new ParDef("@DFRuleElemFormId_PARM",GeneXus.Data.NTier.ParameterType.Decimal,14,0)
          };
          Object[] prmP00IW4;
          // The previous-condition id appears twice because the SQL references it in two places.
          prmP00IW4 = new Object[] {
          new ParDef("@AV9FormuId",GeneXus.Data.NTier.ParameterType.Decimal,20,0) ,
          new ParDef("@AV8FormuVer",GeneXus.Data.NTier.ParameterType.Int,4,0) ,
          new ParDef("@AV11ElementoId",GeneXus.Data.NTier.ParameterType.Decimal,20,0) ,
          new ParDef("@AV12ElementoVer",GeneXus.Data.NTier.ParameterType.Int,4,0) ,
          new ParDef("@AV13ElementoRuleId",GeneXus.Data.NTier.ParameterType.Decimal,14,0) ,
          new ParDef("@AV17ElementoRuleCondicionAnterior",GeneXus.Data.NTier.ParameterType.Decimal,12,0) ,
          new ParDef("@AV17ElementoRuleCondicionAnterior1",GeneXus.Data.NTier.ParameterType.Decimal,12,0)
          };
          // All three queries read WITH (NOLOCK); ordering by rule id and by parameter id fixes
          // the output order, and ordering the conditions by previous link gives the first match
          // to S111.
          def= new CursorDef[] {
              new CursorDef("P00IW2", "SELECT T1.[DFElemVer], T1.[DFElemId], T1.[DFFormVer], T1.[DFFormId], T1.[DFRuleElemFormId], T1.[DFRuleElemFormFnc], T1.[DFRuleElemFormParm] FROM [DYNFORMRULEELEMENTOS] T1 WITH (NOLOCK) WHERE (T1.[DFFormId] = @AV9FormuId) AND (T1.[DFFormVer] = @AV8FormuVer) AND (T1.[DFElemId] = @AV11ElementoId) AND (T1.[DFElemVer] = @AV12ElementoVer) ORDER BY T1.[DFFormId], T1.[DFFormVer], T1.[DFElemId], T1.[DFElemVer], T1.[DFRuleElemFormId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IW2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00IW3", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormParmElemValor], [DFRuleElemFormParmElemVer], [DFRuleElemFormParmElemId], [DFRuleElemFormParmId] FROM [DYNFORMRULEFRMELPARM] WITH (NOLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer and [DFRuleElemFormId] = @DFRuleElemFormId_PARM ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormParmId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IW3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00IW4", "SELECT [DFRuleElemFormCndPrev], [DFRuleElemFormId], [DFElemVer], [DFElemId], [DFFormVer], [DFFormId], [DFRuleElemFormCndId], [DFRuleElemFormCndElemId], [DFRuleElemFormCndElemVer], [DFRuleElemFormCndOpe], [DFRuleElemFormCndOpn], [DFRuleElemFormCndPrevOpe] FROM [DYNFORMRULEELEMFORMCND] WITH (NOLOCK) WHERE ([DFFormId] = @AV9FormuId) AND ([DFFormVer] = @AV8FormuVer) AND ([DFElemId] = @AV11ElementoId) AND ([DFElemVer] = @AV12ElementoVer) AND ([DFRuleElemFormId] = @AV13ElementoRuleId) AND (([DFRuleElemFormCndPrev] = @AV17ElementoRuleCondicionAnterior) or ([DFRuleElemFormCndPrev] IS NULL and @AV17ElementoRuleCondicionAnterior1 = convert(int, 0))) ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormCndPrev] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IW4,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the cursor's buffers; rslt column numbers are 1-based positions
    /// in the SELECT list, and wasNull reads the column just fetched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Rules row: five integer keys, the function name as varchar and the parameter text
             // as long varchar.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                return;
             // Parameter row: value, element version and element id are nullable, so each is
             // followed by its null flag.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 255);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((int[]) buf[7])[0] = rslt.getInt(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((int[]) buf[9])[0] = rslt.getInt(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((int[]) buf[11])[0] = rslt.getInt(9);
                return;
             // Condition row: the previous link and its link operator are nullable, so both have
             // null flags.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((int[]) buf[4])[0] = rslt.getInt(4);
                ((int[]) buf[5])[0] = rslt.getInt(5);
                ((int[]) buf[6])[0] = rslt.getInt(6);
                ((int[]) buf[7])[0] = rslt.getInt(7);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                ((int[]) buf[9])[0] = rslt.getInt(9);
                ((short[]) buf[10])[0] = rslt.getShort(10);
                ((string[]) buf[11])[0] = rslt.getString(11, 255);
                ((short[]) buf[12])[0] = rslt.getShort(12);
                ((bool[]) buf[13])[0] = rslt.wasNull(12);
                return;
       }
    }

 }

}
