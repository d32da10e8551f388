/*
 * Exports workflow reference data from the GXflow data store into one XML file at a given path:
 * calendars, preference definitions with their value lists, notification templates, restriction
 * definitions and organizational unit values. A caller, or Main from the command line, passes the
 * path and four section flags. execute stores them, then initialize builds the XML writer and
 * binds the six SQL cursors of apwfgenuserdataxml__default to single-row buffer arrays.
 * executePrivate then runs the cursors in order, copying each row from the buffers into fields and
 * writing it as a Data element. Section elements are written even when their flag is not 1, so a
 * completed file has the same six sections, some of them empty.
 */
using System;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Odbc;
using OCSql = System.Data.SqlClient;
using OCOdbc = System.Data.Odbc; 
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Reports;
using GeneXus.Data.ADO;
using GeneXus.XML;
using GeneXus.Http;
using System.Threading;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Holds the call parameters, the current row of each cursor and the XML writer as fields. Each
   /// call to execute runs initialize again, which recreates the writer and every cursor buffer.
   /// </summary>
   public class apwfgenuserdataxml : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Name of the data store to read from. It is read once from the configuration key
      /// GXflowDataStore and cached in a static field shared by all instances, falling back to
      /// "Default" when the key is absent. Both constructors use it to select dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // GetValueOf returns false when the key is missing. In that case the fallback value
               // is stored instead of the out value.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name, cached like the data store name. Because the cache test is against null, the
      /// empty fallback is cached as well, so a missing key is looked up only once per process.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Same lazy, process-wide caching for the GXflowDeclareRI key, with an empty string when it
      /// is not configured.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds a qualification prefix from the schema. A schema of "wf" yields "wf.", and an empty
      /// schema yields an empty prefix, so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Command-line entry point. It returns 0 when the export finishes and 1 when any exception
      /// escapes; the exception is written to the event log and printed to the console.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList blobArgs = new System.Collections.ArrayList ();
            string arg ;
            foreach (string a in args)
            {
               arg = (string) a;
               // An argument starting with the literal \config: selects the configuration file and
               // is removed from the positional list. Substring(8) drops the eight-character
               // prefix, so \config:my.config selects my.config. This has to happen before the
               // procedure is constructed, because the constructor reads configuration to pick its
               // data stores.
               if ( arg.StartsWith ("\\config:") )
               {
                  GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8) ;
               }
               else
               {
                  blobArgs.Add(arg );
               }
            }
            args = (string[]) blobArgs.ToArray(typeof(string)) ;
            string cgiGETPOST = new string(' ',0) ;
            // The remaining arguments are positional: XML path, then the calendars, OUs, templates
            // and settings flags. A missing path becomes an empty string and a missing flag
            // becomes 0.
            if (0 < args.Length)
            {
               cgiGETPOST = (string) (args[0]);
            }
            else
            {
               cgiGETPOST = "" ;
            }
            short aP1_incCalendars = 0;
            if (1 < args.Length)
            {
               // NumberUtil.Val parses the text with "." as the decimal separator, and the result
               // is cast to short. Later tests compare against exactly 1, so "1" includes the
               // section, while "0", "2" or an absent argument leaves it empty.
               aP1_incCalendars = (short) (NumberUtil.Val( args[1], "."));
            }
            else
            {
               aP1_incCalendars = (short)(0) ;
            }
            short aP2_incOus = 0;
            if (2 < args.Length)
            {
               aP2_incOus = (short) (NumberUtil.Val( args[2], "."));
            }
            else
            {
               aP2_incOus = (short)(0) ;
            }
            short aP3_incTemplates = 0;
            if (3 < args.Length)
            {
               aP3_incTemplates = (short) (NumberUtil.Val( args[3], "."));
            }
            else
            {
               aP3_incTemplates = (short)(0) ;
            }
            short aP4_incSettings = 0;
            if (4 < args.Length)
            {
               aP4_incSettings = (short) (NumberUtil.Val( args[4], "."));
            }
            else
            {
               aP4_incSettings = (short)(0) ;
            }
            new GXflow.Programs.apwfgenuserdataxml().execute( cgiGETPOST, aP1_incCalendars, aP2_incOus, aP3_incTemplates, aP4_incSettings );
            return 0;
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            Console.WriteLine(e.ToString() );
            return 1;
         }
      }

      /// <summary>
      /// Same positional parsing as Main, but it runs on this instance and its context. There is no
      /// \config: handling and no exception catch, so failures reach the caller.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         string cgiGETPOST = new string(' ',0) ;
         if (0 < args.Length)
         {
            cgiGETPOST = (string) (args[0]);
         }
         else
         {
            cgiGETPOST = "" ;
         }
         short aP1_incCalendars = 0;
         if (1 < args.Length)
         {
            aP1_incCalendars = (short) (NumberUtil.Val( args[1], "."));
         }
         else
         {
            aP1_incCalendars = (short)(0) ;
         }
         short aP2_incOus = 0;
         if (2 < args.Length)
         {
            aP2_incOus = (short) (NumberUtil.Val( args[2], "."));
         }
         else
         {
            aP2_incOus = (short)(0) ;
         }
         short aP3_incTemplates = 0;
         if (3 < args.Length)
         {
            aP3_incTemplates = (short) (NumberUtil.Val( args[3], "."));
         }
         else
         {
            aP3_incTemplates = (short)(0) ;
         }
         short aP4_incSettings = 0;
         if (4 < args.Length)
         {
            aP4_incSettings = (short) (NumberUtil.Val( args[4], "."));
         }
         else
         {
            aP4_incSettings = (short)(0) ;
         }
         execute( cgiGETPOST, aP1_incCalendars, aP2_incOus, aP3_incTemplates, aP4_incSettings );
      }

      /// <summary>
      /// Standalone constructor. It creates its own context, loads the configured data stores and
      /// sets IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public apwfgenuserdataxml( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore );
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Constructor for calls from other programs. It shares the caller's context and sets IsMain
      /// to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public apwfgenuserdataxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore );
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. The parameters are stored first because initialize does not touch them.
      /// initialize must run before executePrivate, since it creates the XML writer and the cursor
      /// provider that executePrivate uses.
      /// </summary>
      public void execute( string aP0_xmlPath ,
                           short aP1_incCalendars ,
                           short aP2_incOus ,
                           short aP3_incTemplates ,
                           short aP4_incSettings )
      {
         this.AV17xmlPath = aP0_xmlPath;
         this.AV9incCalendars = aP1_incCalendars;
         this.AV10incOus = aP2_incOus;
         this.AV12incTemplates = aP3_incTemplates;
         this.AV11incSettings = aP4_incSettings;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run. A fresh instance with its own context receives the parameters and the
      /// initial configuration copied from this context, is initialized, and is queued on the
      /// thread pool. This method returns before the file is written. The callback is a method of
      /// this instance, but it receives the new instance as its state and runs that one.
      /// </summary>
      public void executeSubmit( string aP0_xmlPath ,
                                 short aP1_incCalendars ,
                                 short aP2_incOus ,
                                 short aP3_incTemplates ,
                                 short aP4_incSettings )
      {
         apwfgenuserdataxml objapwfgenuserdataxml;
         objapwfgenuserdataxml = new GXflow.Programs.apwfgenuserdataxml();
         objapwfgenuserdataxml.AV17xmlPath = aP0_xmlPath;
         objapwfgenuserdataxml.AV9incCalendars = aP1_incCalendars;
         objapwfgenuserdataxml.AV10incOus = aP2_incOus;
         objapwfgenuserdataxml.AV12incTemplates = aP3_incTemplates;
         objapwfgenuserdataxml.AV11incSettings = aP4_incSettings;
         objapwfgenuserdataxml.context.SetSubmitInitialConfig(context);
         objapwfgenuserdataxml.initialize();
         ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objapwfgenuserdataxml);
      }

      /// <summary>
      /// Catches every exception so a failure on the worker thread is logged and printed. Otherwise
      /// the exception would be unhandled on a thread-pool thread, which in .NET ends the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfgenuserdataxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            Console.WriteLine(e.ToString() );
         }
      }

      /// <summary>
      /// Writes the document as a Tables root with six children in fixed order: WFCAL,
      /// WFPREFERENCES, WFPREFERENCES1, WFTEMPLATES, WFOUDEFS, WFOUS. For each included section it
      /// executes cursor n, reads until getStatus(n) returns 101, then closes cursor n. The cursor
      /// index used here must match the definition order in apwfgenuserdataxml__default.
      /// </summary>
      void executePrivate( )
      {
         AV16xml.Open(AV17xmlPath);
         AV16xml.WriteStartDocument("UTF-8", 0);
         AV16xml.WriteStartElement("Tables");
         // The section element is opened whatever the flag is. Only the Data rows inside it depend
         // on AV9incCalendars being 1.
         AV16xml.WriteStartElement("WFCAL");
         if ( AV9incCalendars == 1 )
         {
            // The message is set and the level raised to 1 before S111 is called, so the progress
            // line is shown before the query runs.
            AV18log = context.GetMessage( "Retrieving: Calendars...", "");
            AV19logLevel = 1;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Using cursor P009A2 */
            pr_default.execute(0);
            // Each readNext refills element 0 of the buffer arrays with the next row, so the loop
            // copies them into fields at the top of every pass. If the table has no rows, status
            // 101 is returned at once and WFCAL stays empty.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A432WFCalId = P009A2_A432WFCalId[0];
               A466WFCalName = P009A2_A466WFCalName[0];
               n466WFCalName = P009A2_n466WFCalName[0];
               A467WFCalDsc = P009A2_A467WFCalDsc[0];
               n467WFCalDsc = P009A2_n467WFCalDsc[0];
               AV16xml.WriteStartElement("Data");
               // Numbers are formatted with no decimals in a width of 10, and Trim removes the
               // padding, so id 42 is written as "42".
               AV16xml.WriteElement("WFCalId", StringUtil.Trim( StringUtil.Str( (decimal)(A432WFCalId), 10, 0)));
               AV16xml.WriteElement("WFCalName", StringUtil.Trim( A466WFCalName));
               AV16xml.WriteElement("WFCalDsc", StringUtil.Trim( A467WFCalDsc));
               AV16xml.WriteEndElement();
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         AV16xml.WriteEndElement();
         AV16xml.WriteStartElement("WFPREFERENCES");
         // The settings flag controls two sections: the preference definitions here and their
         // value lists in WFPREFERENCES1.
         if ( AV11incSettings == 1 )
         {
            AV18log = context.GetMessage( "Retrieving: Settings...", "");
            AV19logLevel = 1;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Using cursor P009A3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A750WFPrefType = P009A3_A750WFPrefType[0];
               A786WFPrefDefValue = P009A3_A786WFPrefDefValue[0];
               A787WFPrefEnbDef = P009A3_A787WFPrefEnbDef[0];
               A753WFPrefName = P009A3_A753WFPrefName[0];
               A782WFPrefDsc = P009A3_A782WFPrefDsc[0];
               A751WFPrefScope = P009A3_A751WFPrefScope[0];
               A760WFPrefGrpId = P009A3_A760WFPrefGrpId[0];
               A789WFPrefOrder = P009A3_A789WFPrefOrder[0];
               A783WFPrefCtrlType = P009A3_A783WFPrefCtrlType[0];
               A756WFPrefDepId = P009A3_A756WFPrefDepId[0];
               A752WFPrefVis = P009A3_A752WFPrefVis[0];
               A757WFPrefDepVal = P009A3_A757WFPrefDepVal[0];
               A758WFPrefPro = P009A3_A758WFPrefPro[0];
               A795WFPrefIsPwd = P009A3_A795WFPrefIsPwd[0];
               n795WFPrefIsPwd = P009A3_n795WFPrefIsPwd[0];
               A85WFPrefId = P009A3_A85WFPrefId[0];
               AV16xml.WriteStartElement("Data");
               // Rows arrive ordered by WFPrefId, then WFPrefType, following the cursor's ORDER
               // BY.
               AV16xml.WriteElement("WFPrefId", StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)));
               AV16xml.WriteElement("WFPrefType", StringUtil.Trim( A750WFPrefType));
               // WFPrefValue and WFPrefDefValue are both filled from the stored default, and
               // WFPrefDef is always "Y", so the exported value always equals the default.
               AV16xml.WriteElement("WFPrefValue", StringUtil.Trim( A786WFPrefDefValue));
               AV16xml.WriteElement("WFPrefDefValue", StringUtil.Trim( A786WFPrefDefValue));
               AV16xml.WriteElement("WFPrefEnb", StringUtil.Trim( A787WFPrefEnbDef));
               AV16xml.WriteElement("WFPrefName", StringUtil.Trim( A753WFPrefName));
               AV16xml.WriteElement("WFPrefDsc", StringUtil.Trim( A782WFPrefDsc));
               AV16xml.WriteElement("WFPrefScope", StringUtil.Trim( A751WFPrefScope));
               AV16xml.WriteElement("WFPrefGrpId", StringUtil.Trim( StringUtil.Str( (decimal)(A760WFPrefGrpId), 10, 0)));
               AV16xml.WriteElement("WFPrefOrder", StringUtil.Trim( StringUtil.Str( (decimal)(A789WFPrefOrder), 10, 0)));
               AV16xml.WriteElement("WFPrefCtrlType", StringUtil.Trim( A783WFPrefCtrlType));
               AV16xml.WriteElement("WFPrefDef", "Y");
               // Visibility is computed only for a preference of type "S" that has a dependency.
               // For example, type "S" with WFPrefDepId 3 calls pwfcalcdefprefvisibillity with the
               // preference id. Type "S" with WFPrefDepId 0, or any other type, uses the stored
               // WFPrefVis instead.
               if ( StringUtil.StrCmp(A750WFPrefType, "S") == 0 && A756WFPrefDepId > 0 )
               {
                  new GXflow.Programs.pwfcalcdefprefvisibillity(context ).execute(  A85WFPrefId, out  AV15WFPrefVis) ;
               }
               else
               {
                  AV15WFPrefVis = A752WFPrefVis;
               }
               AV16xml.WriteElement("WFPrefVis", StringUtil.Trim( AV15WFPrefVis));
               AV16xml.WriteElement("WFPrefEnbDef", StringUtil.Trim( A787WFPrefEnbDef));
               AV16xml.WriteElement("WFPrefDepId", StringUtil.Trim( StringUtil.Str( (decimal)(A756WFPrefDepId), 10, 0)));
               AV16xml.WriteElement("WFPrefDepVal", StringUtil.Trim( A757WFPrefDepVal));
               AV16xml.WriteElement("WFPrefPro", StringUtil.Trim( A758WFPrefPro));
               AV16xml.WriteElement("WFPrefIsPwd", StringUtil.Trim( A795WFPrefIsPwd));
               AV16xml.WriteEndElement();
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         AV16xml.WriteEndElement();
         // Value lists are written without a progress message of their own. They are ordered by
         // preference id, then value, and each row carries WFPrefId to link it to its preference.
         AV16xml.WriteStartElement("WFPREFERENCES1");
         if ( AV11incSettings == 1 )
         {
            /* Using cursor P009A4 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A784WFPrefText = P009A4_A784WFPrefText[0];
               A790WFPrefValOrder = P009A4_A790WFPrefValOrder[0];
               A785WFPrefVal = P009A4_A785WFPrefVal[0];
               A85WFPrefId = P009A4_A85WFPrefId[0];
               AV16xml.WriteStartElement("Data");
               AV16xml.WriteElement("WFPrefId", StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)));
               AV16xml.WriteElement("WFPrefVal", StringUtil.Trim( A785WFPrefVal));
               AV16xml.WriteElement("WFPrefText", StringUtil.Trim( A784WFPrefText));
               AV16xml.WriteElement("WFPrefValOrder", StringUtil.Trim( StringUtil.Str( (decimal)(A790WFPrefValOrder), 10, 0)));
               AV16xml.WriteEndElement();
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         AV16xml.WriteEndElement();
         AV16xml.WriteStartElement("WFTEMPLATES");
         if ( AV12incTemplates == 1 )
         {
            // Templates are exported only when AV12incTemplates is 1. Otherwise WFTEMPLATES is
            // written empty.
            AV18log = context.GetMessage( "Retrieving: Notification Templates...", "");
            AV19logLevel = 1;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Using cursor P009A5 */
            pr_default.execute(3);
            while ( (pr_default.getStatus(3) != 101) )
            {
               A532WFNotTplId = P009A5_A532WFNotTplId[0];
               A568WFNotTplName = P009A5_A568WFNotTplName[0];
               A569WFNotTplDsc = P009A5_A569WFNotTplDsc[0];
               A570WFNotTplSub = P009A5_A570WFNotTplSub[0];
               A571WFNotTplBody = P009A5_A571WFNotTplBody[0];
               AV16xml.WriteStartElement("Data");
               AV16xml.WriteElement("WFNotTplId", StringUtil.Trim( StringUtil.Str( (decimal)(A532WFNotTplId), 10, 0)));
               AV16xml.WriteElement("WFNotTplName", StringUtil.Trim( A568WFNotTplName));
               AV16xml.WriteElement("WFNotTplDsc", StringUtil.Trim( A569WFNotTplDsc));
               AV16xml.WriteElement("WFNotTplSub", StringUtil.Trim( A570WFNotTplSub));
               // The body comes from getLongVarchar with no length cap and is trimmed before
               // writing, like every other field.
               AV16xml.WriteElement("WFNotTplBody", StringUtil.Trim( A571WFNotTplBody));
               AV16xml.WriteEndElement();
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         AV16xml.WriteEndElement();
         // The OUs flag controls two sections. WFOUDEFS takes the restriction definitions from
         // table WFRESTRICTIONS, and WFOUS takes their values; WFRstCod links the two.
         AV16xml.WriteStartElement("WFOUDEFS");
         if ( AV10incOus == 1 )
         {
            AV18log = context.GetMessage( "Retrieving: Organizational Units...", "");
            AV19logLevel = 1;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Using cursor P009A6 */
            pr_default.execute(4);
            while ( (pr_default.getStatus(4) != 101) )
            {
               A631WFRstDsc = P009A6_A631WFRstDsc[0];
               A449WFRstType = P009A6_A449WFRstType[0];
               A442WFRstCod = P009A6_A442WFRstCod[0];
               AV16xml.WriteStartElement("Data");
               AV16xml.WriteElement("WFRstCod", StringUtil.Trim( A442WFRstCod));
               AV16xml.WriteElement("WFRstDsc", StringUtil.Trim( A631WFRstDsc));
               AV16xml.WriteElement("WFRstType", StringUtil.Trim( A449WFRstType));
               AV16xml.WriteEndElement();
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         AV16xml.WriteEndElement();
         AV16xml.WriteStartElement("WFOUS");
         if ( AV10incOus == 1 )
         {
            /* Using cursor P009A7 */
            pr_default.execute(5);
            while ( (pr_default.getStatus(5) != 101) )
            {
               A443WFRstValue = P009A7_A443WFRstValue[0];
               A699WFRstValDsc = P009A7_A699WFRstValDsc[0];
               n699WFRstValDsc = P009A7_n699WFRstValDsc[0];
               A442WFRstCod = P009A7_A442WFRstCod[0];
               AV16xml.WriteStartElement("Data");
               AV16xml.WriteElement("WFRstCod", StringUtil.Trim( A442WFRstCod));
               AV16xml.WriteElement("WFRstValue", StringUtil.Trim( A443WFRstValue));
               AV16xml.WriteElement("WFRstValDsc", StringUtil.Trim( A699WFRstValDsc));
               AV16xml.WriteEndElement();
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         // The first end closes WFOUS and the second closes the Tables root. Close then finishes
         // the file before success is reported.
         AV16xml.WriteEndElement();
         AV16xml.WriteEndElement();
         AV16xml.Close();
         // The success message is logged only after the writer has been closed.
         AV18log = ">>SUCCESS";
         AV19logLevel = 1;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Logging routine. It shows AV18log as a status message when the level is 1 or AV20verbose
      /// is 1. Every call in executePrivate sets the level to 1 first, so each message is shown.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG' Routine */
         if ( (AV19logLevel == 1) || ( AV20verbose == 1 ) )
         {
            context.StatusMessage( AV18log);
         }
      }

      /// <summary>
      /// Closes cursors, closes the connections only for a standalone instance (IsMain), then exits
      /// through the procedure base class.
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

      /// <summary>
      /// Has no body. Each cursor is already closed in executePrivate right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares a run. It creates the XML writer on the context's physical path, allocates
      /// one-element buffer arrays that the provider overwrites with each row, clears the row
      /// fields, binds the cursor provider and resets the context error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV16xml = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV18log = "";
         scmdbuf = "";
         P009A2_A432WFCalId = new short[1] ;
         P009A2_A466WFCalName = new string[] {""} ;
         P009A2_n466WFCalName = new bool[] {false} ;
         P009A2_A467WFCalDsc = new string[] {""} ;
         P009A2_n467WFCalDsc = new bool[] {false} ;
         A466WFCalName = "";
         A467WFCalDsc = "";
         P009A3_A750WFPrefType = new string[] {""} ;
         P009A3_A786WFPrefDefValue = new string[] {""} ;
         P009A3_A787WFPrefEnbDef = new string[] {""} ;
         P009A3_A753WFPrefName = new string[] {""} ;
         P009A3_A782WFPrefDsc = new string[] {""} ;
         P009A3_A751WFPrefScope = new string[] {""} ;
         P009A3_A760WFPrefGrpId = new short[1] ;
         P009A3_A789WFPrefOrder = new short[1] ;
         P009A3_A783WFPrefCtrlType = new string[] {""} ;
         P009A3_A756WFPrefDepId = new short[1] ;
         P009A3_A752WFPrefVis = new string[] {""} ;
         P009A3_A757WFPrefDepVal = new string[] {""} ;
         P009A3_A758WFPrefPro = new string[] {""} ;
         P009A3_A795WFPrefIsPwd = new string[] {""} ;
         P009A3_n795WFPrefIsPwd = new bool[] {false} ;
         P009A3_A85WFPrefId = new short[1] ;
         A750WFPrefType = "";
         A786WFPrefDefValue = "";
         A787WFPrefEnbDef = "";
         A753WFPrefName = "";
         A782WFPrefDsc = "";
         A751WFPrefScope = "";
         A783WFPrefCtrlType = "";
         A752WFPrefVis = "";
         A757WFPrefDepVal = "";
         A758WFPrefPro = "";
         A795WFPrefIsPwd = "";
         AV15WFPrefVis = "";
         A784WFPrefText = "";
         A785WFPrefVal = "";
         P009A4_A784WFPrefText = new string[] {""} ;
         P009A4_A790WFPrefValOrder = new short[1] ;
         P009A4_A785WFPrefVal = new string[] {""} ;
         P009A4_A85WFPrefId = new short[1] ;
         P009A5_A532WFNotTplId = new short[1] ;
         P009A5_A568WFNotTplName = new string[] {""} ;
         P009A5_A569WFNotTplDsc = new string[] {""} ;
         P009A5_A570WFNotTplSub = new string[] {""} ;
         P009A5_A571WFNotTplBody = new string[] {""} ;
         A568WFNotTplName = "";
         A569WFNotTplDsc = "";
         A570WFNotTplSub = "";
         A571WFNotTplBody = "";
         P009A6_A631WFRstDsc = new string[] {""} ;
         P009A6_A449WFRstType = new string[] {""} ;
         P009A6_A442WFRstCod = new string[] {""} ;
         A631WFRstDsc = "";
         A449WFRstType = "";
         A442WFRstCod = "";
         P009A7_A443WFRstValue = new string[] {""} ;
         P009A7_A699WFRstValDsc = new string[] {""} ;
         P009A7_n699WFRstValDsc = new bool[] {false} ;
         P009A7_A442WFRstCod = new string[] {""} ;
         A443WFRstValue = "";
         A699WFRstValDsc = "";
         // Buffer group n is bound to cursor def[n] and filled by case n of getResults, in the
         // same array order. Adding or moving a column means changing all three places together.
         pr_default = new DataStoreProvider(context, new apwfgenuserdataxml__default(),
            new Object[][] {
                new Object[] {
               P009A2_A432WFCalId, P009A2_A466WFCalName, P009A2_n466WFCalName, P009A2_A467WFCalDsc, P009A2_n467WFCalDsc
               }
               , new Object[] {
               P009A3_A750WFPrefType, P009A3_A786WFPrefDefValue, P009A3_A787WFPrefEnbDef, P009A3_A753WFPrefName, P009A3_A782WFPrefDsc, P009A3_A751WFPrefScope, P009A3_A760WFPrefGrpId, P009A3_A789WFPrefOrder, P009A3_A783WFPrefCtrlType, P009A3_A756WFPrefDepId,
               P009A3_A752WFPrefVis, P009A3_A757WFPrefDepVal, P009A3_A758WFPrefPro, P009A3_A795WFPrefIsPwd, P009A3_n795WFPrefIsPwd, P009A3_A85WFPrefId
               }
               , new Object[] {
               P009A4_A784WFPrefText, P009A4_A790WFPrefValOrder, P009A4_A785WFPrefVal, P009A4_A85WFPrefId
               }
               , new Object[] {
               P009A5_A532WFNotTplId, P009A5_A568WFNotTplName, P009A5_A569WFNotTplDsc, P009A5_A570WFNotTplSub, P009A5_A571WFNotTplBody
               }
               , new Object[] {
               P009A6_A631WFRstDsc, P009A6_A449WFRstType, P009A6_A442WFRstCod
               }
               , new Object[] {
               P009A7_A443WFRstValue, P009A7_A699WFRstValDsc, P009A7_n699WFRstValDsc, P009A7_A442WFRstCod
               }
            }
         );
         // Clears any error code left on the context, which may be shared with a caller, before
         // this run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Section flags. Only the value 1 includes a section's rows. AV10incOus and AV11incSettings
      /// each control two sections.
      /// </summary>
      private short AV9incCalendars ;
      private short AV10incOus ;
      private short AV12incTemplates ;
      private short AV11incSettings ;
      /// <summary>
      /// Fields named with A hold the current cursor row, copied from the buffers on each loop
      /// pass.
      /// </summary>
      private short A432WFCalId ;
      private short A760WFPrefGrpId ;
      private short A789WFPrefOrder ;
      private short A756WFPrefDepId ;
      private short A85WFPrefId ;
      private short A790WFPrefValOrder ;
      private short A532WFNotTplId ;
      /// <summary>
      /// Extra log switch read by S111. When it is 1, messages are shown whatever the level is.
      /// </summary>
      private short AV20verbose ;
      /// <summary>
      /// Level of the pending message in AV18log. S111 shows the message when this is 1.
      /// </summary>
      private long AV19logLevel ;
      private string AV17xmlPath ;
      private string AV18log ;
      private string scmdbuf ;
      private string A466WFCalName ;
      private string A467WFCalDsc ;
      private string A750WFPrefType ;
      private string A786WFPrefDefValue ;
      private string A787WFPrefEnbDef ;
      private string A753WFPrefName ;
      private string A782WFPrefDsc ;
      private string A751WFPrefScope ;
      private string A783WFPrefCtrlType ;
      private string A752WFPrefVis ;
      private string A757WFPrefDepVal ;
      private string A758WFPrefPro ;
      private string A795WFPrefIsPwd ;
      private string AV15WFPrefVis ;
      private string A784WFPrefText ;
      private string A785WFPrefVal ;
      private string A568WFNotTplName ;
      private string A570WFNotTplSub ;
      private string A631WFRstDsc ;
      private string A449WFRstType ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private string A699WFRstValDsc ;
      /// <summary>
      /// Checked after each S111 call. When true, executePrivate runs cleanup and returns at once.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Fields starting with n receive the null indicators that getResults reads with wasNull for
      /// nullable columns.
      /// </summary>
      private bool n466WFCalName ;
      private bool n467WFCalDsc ;
      private bool n795WFPrefIsPwd ;
      private bool n699WFRstValDsc ;
      private string A569WFNotTplDsc ;
      private string A571WFNotTplBody ;
      /// <summary>
      /// Data stores looked up by both constructors: "GAM" and the one named by GXflowDataStore.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created in initialize. Its execute, getStatus, readNext and close take the
      /// cursor index 0 to 5.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor P009A2. getResults writes each row into element 0, and
      /// executePrivate reads it from there.
      /// </summary>
      private short[] P009A2_A432WFCalId ;
      private string[] P009A2_A466WFCalName ;
      private bool[] P009A2_n466WFCalName ;
      private string[] P009A2_A467WFCalDsc ;
      private bool[] P009A2_n467WFCalDsc ;
      private string[] P009A3_A750WFPrefType ;
      private string[] P009A3_A786WFPrefDefValue ;
      private string[] P009A3_A787WFPrefEnbDef ;
      private string[] P009A3_A753WFPrefName ;
      private string[] P009A3_A782WFPrefDsc ;
      private string[] P009A3_A751WFPrefScope ;
      private short[] P009A3_A760WFPrefGrpId ;
      private short[] P009A3_A789WFPrefOrder ;
      private string[] P009A3_A783WFPrefCtrlType ;
      private short[] P009A3_A756WFPrefDepId ;
      private string[] P009A3_A752WFPrefVis ;
      private string[] P009A3_A757WFPrefDepVal ;
      private string[] P009A3_A758WFPrefPro ;
      private string[] P009A3_A795WFPrefIsPwd ;
      private bool[] P009A3_n795WFPrefIsPwd ;
      private short[] P009A3_A85WFPrefId ;
      private string[] P009A4_A784WFPrefText ;
      private short[] P009A4_A790WFPrefValOrder ;
      private string[] P009A4_A785WFPrefVal ;
      private short[] P009A4_A85WFPrefId ;
      private short[] P009A5_A532WFNotTplId ;
      private string[] P009A5_A568WFNotTplName ;
      private string[] P009A5_A569WFNotTplDsc ;
      private string[] P009A5_A570WFNotTplSub ;
      private string[] P009A5_A571WFNotTplBody ;
      private string[] P009A6_A631WFRstDsc ;
      private string[] P009A6_A449WFRstType ;
      private string[] P009A6_A442WFRstCod ;
      private string[] P009A7_A443WFRstValue ;
      private string[] P009A7_A699WFRstValDsc ;
      private bool[] P009A7_n699WFRstValDsc ;
      private string[] P009A7_A442WFRstCod ;
      /// <summary>
      /// Writer for the output file, recreated by every initialize call.
      /// </summary>
      private GeneXus.XML.GXXMLWriter AV16xml ;
      /// <summary>
      /// Static configuration caches shared by all instances and threads. Each one stays null until
      /// its property is first read.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Supplies the six cursor definitions and the code that copies a result row into the buffer
   /// groups registered in initialize.
   /// </summary>
   public class apwfgenuserdataxml__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Rebuilds the definitions, then wraps each one in a forward-only ForEachCursor. The array
      /// position becomes the index that executePrivate passes to the provider.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so every call to getCursors replaces the definitions shared by all helper instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Each query reads a whole table in a fixed ORDER BY. That order becomes the order of the
       // Data elements in the XML. Column order in each SELECT must match the 1-based column
       // numbers used in getResults.
       def = new CursorDef[] {
          new CursorDef("P009A2", "SELECT [WFCalId], [WFCalName], [WFCalDsc] FROM [WFCAL] ORDER BY [WFCalId] ",false, true, GxErrorMask.GX_NOMASK, false, this,0,GxCacheFrequency.OFF )
         ,new CursorDef("P009A3", "SELECT [WFPrefType], [WFPrefDefValue], [WFPrefEnbDef], [WFPrefName], [WFPrefDsc], [WFPrefScope], [WFPrefGrpId], [WFPrefOrder], [WFPrefCtrlType], [WFPrefDepId], [WFPrefVis], [WFPrefDepVal], [WFPrefPro], [WFPrefIsPwd], [WFPrefId] FROM [WFPREFERENCES] ORDER BY [WFPrefId], [WFPrefType] ",true, true, GxErrorMask.GX_NOMASK, false, this,0,GxCacheFrequency.OFF )
         ,new CursorDef("P009A4", "SELECT [WFPrefText], [WFPrefValOrder], [WFPrefVal], [WFPrefId] FROM [WFPREFERENCES1] ORDER BY [WFPrefId], [WFPrefVal] ",false, true, GxErrorMask.GX_NOMASK, false, this,0,GxCacheFrequency.OFF )
         ,new CursorDef("P009A5", "SELECT [WFNotTplId], [WFNotTplName], [WFNotTplDsc], [WFNotTplSub], [WFNotTplBody] FROM [WFTEMPLATES] ORDER BY [WFNotTplId] ",false, true, GxErrorMask.GX_NOMASK, false, this,0,GxCacheFrequency.OFF )
         ,new CursorDef("P009A6", "SELECT [WFRstDsc], [WFRstType], [WFRstCod] FROM [WFRESTRICTIONS] ORDER BY [WFRstCod] ",false, true, GxErrorMask.GX_NOMASK, false, this,0,GxCacheFrequency.OFF )
         ,new CursorDef("P009A7", "SELECT [WFRstValue], [WFRstValDsc], [WFRstCod] FROM [WFOUS] ORDER BY [WFRstCod], [WFRstValue] ",false, true, GxErrorMask.GX_NOMASK, false, this,0,GxCacheFrequency.OFF )
       };
    }

    /// <summary>
    /// Copies the current row of the given cursor into element 0 of each buffer. Column numbers
    /// start at 1, and the second argument of getString is the column length, for example 60 for
    /// WFCalName. Each wasNull call follows the read of the same column and records whether that
    /// value was null.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Calendar row: id, name and description, with null flags for the name and
             // description.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 120) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // Preference row of 15 columns. After the null flag for column 14 takes buf[14],
             // WFPrefId from column 15 goes into buf[15]. From that point buffer index and column
             // number no longer match, so later edits must keep both sides aligned.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 120) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 20) ;
                ((string[]) buf[4])[0] = rslt.getString(5, 40) ;
                ((string[]) buf[5])[0] = rslt.getString(6, 1) ;
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 4) ;
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((string[]) buf[10])[0] = rslt.getString(11, 1) ;
                ((string[]) buf[11])[0] = rslt.getString(12, 2048) ;
                ((string[]) buf[12])[0] = rslt.getString(13, 1) ;
                ((string[]) buf[13])[0] = rslt.getString(14, 1) ;
                ((bool[]) buf[14])[0] = rslt.wasNull(14);
                ((short[]) buf[15])[0] = rslt.getShort(15);
                return;
             // Preference value row: text up to 2048 characters, order, value and owning
             // preference id.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2048) ;
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20) ;
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // Template row: the subject is read as varchar and the body as long varchar, neither
             // with a length argument.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 120) ;
                ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((string[]) buf[4])[0] = rslt.getLongVarchar(5) ;
                return;
             // Restriction definition row: description, one-character type and code.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 20) ;
                return;
             // Organizational unit value row: value, description with its null flag, and the
             // restriction code it belongs to.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 120) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 20) ;
                return;
       }
    }

 }

}
