/*
 * Exports workflow reference and setup data into one XML file whose root element is "Tables". Each
 * section is named after a table and holds one "Data" element per row. Most sections are filled by
 * walking one of 22 numbered cursors on the default data store. The sections WFCAL, WFROLES,
 * WFROLES1 and CAAPP are instead written from literal values. A caller runs execute (or Main,
 * executeCmdLine or executeSubmit), which stores the path, calls initialize to build the XML
 * writer, the directory helper and the cursor buffers, and then calls executePrivate.
 * executePrivate resolves a blank path, writes every section in a fixed order, closes the writer
 * and runs cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Web.Security;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure class holding the output path, the XML writer, one current-row field per exported
   /// column and one single-element buffer array per cursor column. Fields prefixed A receive the
   /// value copied out of the buffers for the row in progress, and fields prefixed n receive the
   /// null flags.
   /// </summary>
   public class apwfgendataxml : GXProcedure
   {
      /// <summary>
      /// Name of the data store used as dsDefault, which holds the tables that the cursors read.
      /// The name is read from configuration the first time it is needed.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            // The backing field is static, so the configuration lookup runs at most once per
            // process while it succeeds, and every instance after that reuses the cached value.
            if ( _GXflowDataStore == null )
            {
               // When the "GXflowDataStore" key is absent, GetValueOf returns false and the store
               // name falls back to "Default".
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name read lazily from the "GXflowDBSchema" setting and cached in a static field. It
      /// becomes the empty string when the key is missing.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Value of the "GXflowDeclareRI" setting, read once and cached statically. A missing key
      /// yields the empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifier to put in front of table names. It is the schema followed by a dot, or nothing
      /// when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            // For example, a schema of "wf" gives "wf.", and an empty or missing setting gives "",
            // so an unqualified name stays unqualified.
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Command-line entry point. It returns the runtime exit code on success and 1 when any
      /// exception escapes.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // Lets Config take what it recognises from the argument array before it is passed on.
            // The array is passed by ref, so it may change before executeCmdLine sees it.
            Config.ParseArgs(ref args);
            return new apwfgendataxml().executeCmdLine(args);
         }
         catch ( System.Exception ex)
         {
            // The exception is written both to the event log, under the given source name, and to
            // the console before the process returns 1.
            GXUtil.SaveToEventLog( "SaltoStable", ex) ;
            Console.WriteLine(ex.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Takes the output path from the first argument, or uses the empty string when there is
      /// none. It then runs the export and returns GX.GXRuntime.ExitCode. An empty path makes
      /// executePrivate pick the default data.xml location.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_path = new string(' ',0) ;
         if ( 0 < args.Length )
         {
            aP0_path = (string)args[0] ;
         }
         else
         {
            aP0_path = "" ;
         }
         execute(ref aP0_path );
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor. It creates its own context, loads every configured data store and
      /// takes the "GAM" store and the configured GXflow store from it.
      /// </summary>
      public apwfgendataxml( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         // IsMain set to true makes cleanup close this context's connections, because nothing else
         // owns them.
         IsMain = true;
         // Sets the default theme, which only this standalone constructor does.
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for a call from another program. It shares the caller's context and data
      /// stores.
      /// </summary>
      public apwfgendataxml( IGxContext context )
      {
         this.context = context;
         // IsMain set to false keeps cleanup from closing connections that belong to the calling
         // program's context.
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Main in-process call. The path is passed by ref so the caller gets back the path actually
      /// written, which is the default location when a blank path was supplied.
      /// </summary>
      public void execute( ref string aP0_path )
      {
         this.AV13path = aP0_path;
         // initialize must run before executePrivate because it creates the XML writer, the
         // directory helper and the data store provider that executePrivate uses.
         initialize();
         executePrivate();
         // Copies the path back after executePrivate, so a blank input comes back as the default
         // path that was chosen.
         aP0_path=this.AV13path;
      }

      /// <summary>
      /// Variant that returns the resolved path instead of passing it by ref. It runs execute on
      /// the aP0_path field and then returns AV13path.
      /// </summary>
      public string executeUdp( )
      {
         execute(ref aP0_path);
         return AV13path ;
      }

      /// <summary>
      /// Runs the export asynchronously on a thread pool thread and returns to the caller straight
      /// away.
      /// </summary>
      public void executeSubmit( ref string aP0_path )
      {
         apwfgendataxml objapwfgendataxml;
         // A separate instance is built with the standalone constructor, so it has its own context
         // and IsMain is true. Its cleanup therefore closes that context's connections when the
         // background work finishes.
         objapwfgendataxml = new apwfgendataxml();
         objapwfgendataxml.AV13path = aP0_path;
         // Copies the caller context's submit settings into the new instance's context before work
         // starts.
         objapwfgendataxml.context.SetSubmitInitialConfig(context);
         // initialize runs here on the calling thread, so the writer and cursor buffers exist
         // before the worker thread starts.
         objapwfgendataxml.initialize();
         // PropagateCulture wraps the callback so the worker runs with the submitting thread's
         // culture. The new instance is passed as the state object that executePrivateCatch casts
         // back.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapwfgendataxml);
         // The value copied back is this instance's own AV13path, not the path that the background
         // instance resolves.
         aP0_path=this.AV13path;
      }

      /// <summary>
      /// Thread pool body for executeSubmit. Any exception from the export is logged to the event
      /// log and the console, and it is not rethrown, so the submitter never sees it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apwfgendataxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e) ;
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Writes the whole XML document. For each cursor-backed section it opens the element, runs
      /// cursor n, copies the buffer values of each row into the A fields, writes a "Data" child
      /// and reads the next row. It then closes the cursor and the element. The cursor numbers 0 to
      /// 21 follow the order of the buffer groups given to the provider in initialize. The XML
      /// writer keeps the document well formed only because every WriteStartElement here has a
      /// matching WriteEndElement.
      /// </summary>
      private void executePrivate( )
      {
         // RTrim makes a path made only of spaces count as empty, so that case also takes the
         // default location.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13path), "") == 0 )
         {
            // The fixed config directory is checked first. When it exists the file goes inside it,
            // and otherwise a bare "data.xml" is used.
            AV15directory.Source = "G:\\GXflow\\Versiones\\Rocha\\KBSalto\\CSharpModel\\Web\\GXflowResources\\config" ;
            if ( AV15directory.Exists() )
            {
               AV13path = "G:\\GXflow\\Versiones\\Rocha\\KBSalto\\CSharpModel\\Web\\GXflowResources\\config\\data.xml" ;
            }
            else
            {
               AV13path = "data.xml" ;
            }
         }
         // Opens the output file at the resolved path. Every element written below goes into this
         // file until Close.
         AV12xml.Open(AV13path);
         AV12xml.WriteStartDocument("UTF-8", 0);
         // Root element. It stays open until the last WriteEndElement near the end of this method.
         AV12xml.WriteStartElement("Tables");
         AV12xml.WriteStartElement("WFLANGUAGE");
         /* Using cursor P00982 */
         pr_default.execute(0);
         // Each cursor loop continues while getStatus for that cursor is not 101. If the first
         // execute already reports 101, the section is written as an empty element.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each row's values are copied from element [0] of the buffer arrays, which the
            // provider refills on execute and on every readNext.
            A238WFLngDsc = P00982_A238WFLngDsc[0] ;
            A237WFLngId = P00982_A237WFLngId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFLngId", A237WFLngId);
            // Text values are trimmed before writing, so padding from fixed-length columns does
            // not reach the XML.
            AV12xml.WriteElement("WFLngDsc", StringUtil.Trim( A238WFLngDsc));
            AV12xml.WriteEndElement();
            pr_default.readNext(0);
         }
         pr_default.close(0);
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("WFERROR");
         /* Using cursor P00983 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A673WFErrCod = P00983_A673WFErrCod[0] ;
            AV12xml.WriteStartElement("Data");
            // Numbers go through Str with width 10 and no decimals, and Trim then removes the
            // padding. For example, error code 42 is written as "42".
            AV12xml.WriteElement("WFErrCod", StringUtil.Trim( StringUtil.Str( (decimal)(A673WFErrCod), 10, 0)));
            AV12xml.WriteEndElement();
            pr_default.readNext(1);
         }
         pr_default.close(1);
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("WFSTATES");
         /* Using cursor P00984 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A781WFStsAct = P00984_A781WFStsAct[0] ;
            A251WFStsCod = P00984_A251WFStsCod[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFStsCod", A251WFStsCod);
            // WFStsAct is formatted with width 1 and is not trimmed, so a one-digit value such as
            // 1 is written as "1".
            AV12xml.WriteElement("WFStsAct", StringUtil.Str( (decimal)(A781WFStsAct), 1, 0));
            AV12xml.WriteEndElement();
            pr_default.readNext(2);
         }
         pr_default.close(2);
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("WFEVENTTYPES");
         /* Using cursor P00985 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A700WFEvnTypeDsc = P00985_A700WFEvnTypeDsc[0] ;
            n700WFEvnTypeDsc = P00985_n700WFEvnTypeDsc[0] ;
            A315WFEvnType = P00985_A315WFEvnType[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFEvnType", StringUtil.Trim( StringUtil.Str( (decimal)(A315WFEvnType), 10, 0)));
            AV12xml.WriteElement("WFEvnTypeDsc", StringUtil.Trim( A700WFEvnTypeDsc));
            AV12xml.WriteEndElement();
            pr_default.readNext(3);
         }
         pr_default.close(3);
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("WFEVENTTARGETS");
         /* Using cursor P00986 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A567WFEvnTarDsc = P00986_A567WFEvnTarDsc[0] ;
            A306WFEvnTarType = P00986_A306WFEvnTarType[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFEvnTarType", StringUtil.Trim( StringUtil.Str( (decimal)(A306WFEvnTarType), 10, 0)));
            AV12xml.WriteElement("WFEvnTarDsc", StringUtil.Trim( A567WFEvnTarDsc));
            AV12xml.WriteEndElement();
            pr_default.readNext(4);
         }
         pr_default.close(4);
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("WFDOCACTIONS");
         /* Using cursor P00987 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A780WFDocAcnDsc = P00987_A780WFDocAcnDsc[0] ;
            A423WFDocAcnId = P00987_A423WFDocAcnId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFDocAcnId", StringUtil.Trim( StringUtil.Str( (decimal)(A423WFDocAcnId), 10, 0)));
            AV12xml.WriteElement("WFDocAcnDsc", StringUtil.Trim( A780WFDocAcnDsc));
            AV12xml.WriteEndElement();
            pr_default.readNext(5);
         }
         pr_default.close(5);
         AV12xml.WriteEndElement();
         // The calendar section always holds exactly one literal row, with id "0" and the name "No
         // Calendar". No cursor is read for it.
         AV12xml.WriteStartElement("WFCAL");
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFCalId", "0");
         AV12xml.WriteElement("WFCalName", "No Calendar");
         AV12xml.WriteElement("WFCalDsc", "No Calendar");
         AV12xml.WriteEndElement();
         AV12xml.WriteEndElement();
         // The user section writes every column fetched by cursor 6, including WFUsrEncPwd, with
         // each value trimmed.
         AV12xml.WriteStartElement("WFUSERS");
         /* Using cursor P00988 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A80WFUsrCod = P00988_A80WFUsrCod[0] ;
            A240WFUsrName = P00988_A240WFUsrName[0] ;
            A530WFUsrEncPwd = P00988_A530WFUsrEncPwd[0] ;
            A628WFUsrAccLev = P00988_A628WFUsrAccLev[0] ;
            A479WFUsrInternal = P00988_A479WFUsrInternal[0] ;
            A473WFUsrAccType = P00988_A473WFUsrAccType[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFUsrCod", StringUtil.Trim( A80WFUsrCod));
            AV12xml.WriteElement("WFUsrName", StringUtil.Trim( A240WFUsrName));
            AV12xml.WriteElement("WFUsrEncPwd", StringUtil.Trim( A530WFUsrEncPwd));
            AV12xml.WriteElement("WFUsrAccLev", StringUtil.Trim( StringUtil.Str( (decimal)(A628WFUsrAccLev), 10, 0)));
            // WFUsrInternal uses width 1 and is then trimmed, so a value of 0 is written as "0".
            AV12xml.WriteElement("WFUsrInternal", StringUtil.Trim( StringUtil.Str( (decimal)(A479WFUsrInternal), 1, 0)));
            AV12xml.WriteElement("WFUsrAccType", StringUtil.Trim( A473WFUsrAccType));
            AV12xml.WriteEndElement();
            pr_default.readNext(6);
         }
         pr_default.close(6);
         AV12xml.WriteEndElement();
         // The role section is written entirely from literals: nine roles with codes -1, 0 and
         // 9993 through 9999, each with a description and a fixed UID string.
         AV12xml.WriteStartElement("WFROLES");
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "-1");
         AV12xml.WriteElement("WFRolDsc", "NULL");
         AV12xml.WriteElement("WFRolUID", "9b4dc916-1019-4af2-958c-c433dd45e2b1");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "0");
         AV12xml.WriteElement("WFRolDsc", "GXflow Public");
         AV12xml.WriteElement("WFRolUID", "0052c515-3d6f-4aca-a237-6fea92679131");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9993");
         AV12xml.WriteElement("WFRolDsc", "GXflow Form Designer");
         AV12xml.WriteElement("WFRolUID", "2a056983-867d-46ac-af50-079fd66d4586");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9994");
         AV12xml.WriteElement("WFRolDsc", "GXflow Backend Administrator");
         AV12xml.WriteElement("WFRolUID", "5f93932b-ac3f-48dc-a20f-660bfb8d670b");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9995");
         AV12xml.WriteElement("WFRolDsc", "GXflow Prototyper");
         AV12xml.WriteElement("WFRolUID", "0c36e227-7ad4-471c-820c-d2437a4ec704");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9996");
         AV12xml.WriteElement("WFRolDsc", "GXflow Security Administrator");
         AV12xml.WriteElement("WFRolUID", "ac3755a7-0f37-487e-a5fc-78f9565af24d");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9997");
         AV12xml.WriteElement("WFRolDsc", "GXflow Manager Read Only");
         AV12xml.WriteElement("WFRolUID", "e3dd98ff-7dad-4808-88f4-bd0a2258e157");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9998");
         AV12xml.WriteElement("WFRolDsc", "GXflow Manager");
         AV12xml.WriteElement("WFRolUID", "848c63b0-c443-44b6-bdbe-b0d653e2b3af");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9999");
         AV12xml.WriteElement("WFRolDsc", "GXflow Administrator");
         AV12xml.WriteElement("WFRolUID", "ebf1d42e-e316-4c22-8f9d-55933f86a678");
         AV12xml.WriteEndElement();
         AV12xml.WriteEndElement();
         // Links user WFADMINISTRATOR to role codes 0, 9999 and 9994. These codes match rows
         // written in WFROLES just above.
         AV12xml.WriteStartElement("WFROLES1");
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "0");
         AV12xml.WriteElement("WFUsrCod", "WFADMINISTRATOR");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9999");
         AV12xml.WriteElement("WFUsrCod", "WFADMINISTRATOR");
         AV12xml.WriteEndElement();
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("WFRolCod", "9994");
         AV12xml.WriteElement("WFUsrCod", "WFADMINISTRATOR");
         AV12xml.WriteEndElement();
         AV12xml.WriteEndElement();
         // Writes data type access control rows from cursor 7 as type, method and access level.
         AV12xml.WriteStartElement("WFDATATYPESACCCTRL");
         /* Using cursor P00989 */
         pr_default.execute(7);
         while ( (pr_default.getStatus(7) != 101) )
         {
            A686WFDtaTypeMethod = P00989_A686WFDtaTypeMethod[0] ;
            A687WFDtaTypeAccLev = P00989_A687WFDtaTypeAccLev[0] ;
            A685WFDtaType = P00989_A685WFDtaType[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFDtaType", StringUtil.Trim( A685WFDtaType));
            AV12xml.WriteElement("WFDtaTypeMethod", StringUtil.Trim( A686WFDtaTypeMethod));
            AV12xml.WriteElement("WFDtaTypeAccLev", StringUtil.Trim( StringUtil.Str( (decimal)(A687WFDtaTypeAccLev), 10, 0)));
            AV12xml.WriteEndElement();
            pr_default.readNext(7);
         }
         pr_default.close(7);
         AV12xml.WriteEndElement();
         // API access rows come from cursor 8. WFAPIAccLvl is written with width 1 and without
         // Trim, in the same way as WFStsAct.
         AV12xml.WriteStartElement("WFAPIACCCONTROL");
         /* Using cursor P009810 */
         pr_default.execute(8);
         while ( (pr_default.getStatus(8) != 101) )
         {
            A773WFAPIAccLvl = P009810_A773WFAPIAccLvl[0] ;
            A684WFAPIName = P009810_A684WFAPIName[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFAPIName", StringUtil.Trim( A684WFAPIName));
            AV12xml.WriteElement("WFAPIAccLvl", StringUtil.Str( (decimal)(A773WFAPIAccLvl), 1, 0));
            AV12xml.WriteEndElement();
            pr_default.readNext(8);
         }
         pr_default.close(8);
         AV12xml.WriteEndElement();
         // Client application rows come from cursor 9. The name and the description are both
         // written as elements named "WFCAppDsc", in that order.
         AV12xml.WriteStartElement("WFCLIAPP");
         /* Using cursor P009811 */
         pr_default.execute(9);
         while ( (pr_default.getStatus(9) != 101) )
         {
            A812WFCAppName = P009811_A812WFCAppName[0] ;
            A797WFCAppDsc = P009811_A797WFCAppDsc[0] ;
            A810WFCAppObj = P009811_A810WFCAppObj[0] ;
            A811WFCAppParm = P009811_A811WFCAppParm[0] ;
            A759WFCAppId = P009811_A759WFCAppId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFCAppId", StringUtil.Trim( A759WFCAppId));
            AV12xml.WriteElement("WFCAppDsc", StringUtil.Trim( A812WFCAppName));
            AV12xml.WriteElement("WFCAppDsc", StringUtil.Trim( A797WFCAppDsc));
            AV12xml.WriteElement("WFCAppGxObj", StringUtil.Trim( A810WFCAppObj));
            AV12xml.WriteElement("WFCAppParm", StringUtil.Trim( A811WFCAppParm));
            AV12xml.WriteEndElement();
            pr_default.readNext(9);
         }
         pr_default.close(9);
         AV12xml.WriteEndElement();
         // Action rows come from cursor 10, and the name and description are written in that order
         // as two "WFActDsc" elements.
         AV12xml.WriteStartElement("WFACTIONS");
         /* Using cursor P009812 */
         pr_default.execute(10);
         while ( (pr_default.getStatus(10) != 101) )
         {
            A813WFActName = P009812_A813WFActName[0] ;
            A778WFActDsc = P009812_A778WFActDsc[0] ;
            A798WFActAccLvl = P009812_A798WFActAccLvl[0] ;
            n798WFActAccLvl = P009812_n798WFActAccLvl[0] ;
            A808WFActIconId = P009812_A808WFActIconId[0] ;
            n808WFActIconId = P009812_n808WFActIconId[0] ;
            A779WFActObj = P009812_A779WFActObj[0] ;
            A806WFActBch = P009812_A806WFActBch[0] ;
            A807WFActAplSel = P009812_A807WFActAplSel[0] ;
            A809WFActMulSel = P009812_A809WFActMulSel[0] ;
            A765WFActId = P009812_A765WFActId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFActId", StringUtil.Trim( A765WFActId));
            AV12xml.WriteElement("WFActDsc", StringUtil.Trim( A813WFActName));
            AV12xml.WriteElement("WFActDsc", StringUtil.Trim( A778WFActDsc));
            AV12xml.WriteElement("WFActAccLvl", StringUtil.Trim( StringUtil.Str( (decimal)(A798WFActAccLvl), 1, 0)));
            // LTrimStr removes the left padding of the width-10 number itself. For example, icon
            // id 7 becomes "7", and the outer Trim then has nothing left to remove.
            AV12xml.WriteElement("WFActIconId", StringUtil.Trim( StringUtil.LTrimStr( (decimal)(A808WFActIconId), 10, 0)));
            AV12xml.WriteElement("WFActObj", StringUtil.Trim( A779WFActObj));
            AV12xml.WriteElement("WFActBch", StringUtil.Trim( StringUtil.Str( (decimal)(A806WFActBch), 1, 0)));
            AV12xml.WriteElement("WFActAplSel", StringUtil.Trim( StringUtil.Str( (decimal)(A807WFActAplSel), 1, 0)));
            AV12xml.WriteElement("WFActMulSel", StringUtil.Trim( StringUtil.Str( (decimal)(A809WFActMulSel), 1, 0)));
            AV12xml.WriteEndElement();
            pr_default.readNext(10);
         }
         pr_default.close(10);
         AV12xml.WriteEndElement();
         // Links client applications to actions using cursor 11, with an order and an access level
         // for each pair.
         AV12xml.WriteStartElement("WFCLIAPPACTIONS");
         /* Using cursor P009813 */
         pr_default.execute(11);
         while ( (pr_default.getStatus(11) != 101) )
         {
            A796WFCAppActOrder = P009813_A796WFCAppActOrder[0] ;
            A799WFCAppActAccLvl = P009813_A799WFCAppActAccLvl[0] ;
            n799WFCAppActAccLvl = P009813_n799WFCAppActAccLvl[0] ;
            A765WFActId = P009813_A765WFActId[0] ;
            A759WFCAppId = P009813_A759WFCAppId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFCAppId", StringUtil.Trim( A759WFCAppId));
            AV12xml.WriteElement("WFActId", StringUtil.Trim( A765WFActId));
            // The order is formatted with width 4, so values up to 9999 are written in full. For
            // example, 12 is written as "12".
            AV12xml.WriteElement("WFCAppActOrder", StringUtil.Trim( StringUtil.LTrimStr( (decimal)(A796WFCAppActOrder), 4, 0)));
            AV12xml.WriteElement("WFCAppActAccLvl", StringUtil.Trim( StringUtil.Str( (decimal)(A799WFCAppActAccLvl), 1, 0)));
            AV12xml.WriteEndElement();
            pr_default.readNext(11);
         }
         pr_default.close(11);
         AV12xml.WriteEndElement();
         // Preference group rows come from cursor 12. WFPrefGrpParGrpId is exported as a number,
         // in the same form as WFPrefGrpId.
         AV12xml.WriteStartElement("WFPREFGRP");
         /* Using cursor P009814 */
         pr_default.execute(12);
         while ( (pr_default.getStatus(12) != 101) )
         {
            A788WFPrefGrpName = P009814_A788WFPrefGrpName[0] ;
            A763WFPrefGrpOrder = P009814_A763WFPrefGrpOrder[0] ;
            A761WFPrefGrpDsc = P009814_A761WFPrefGrpDsc[0] ;
            A762WFPrefGrpType = P009814_A762WFPrefGrpType[0] ;
            A764WFPrefGrpParGrpId = P009814_A764WFPrefGrpParGrpId[0] ;
            A760WFPrefGrpId = P009814_A760WFPrefGrpId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFPrefGrpId", StringUtil.Trim( StringUtil.Str( (decimal)(A760WFPrefGrpId), 10, 0)));
            AV12xml.WriteElement("WFPrefGrpName", StringUtil.Trim( A788WFPrefGrpName));
            AV12xml.WriteElement("WFPrefGrpOrder", StringUtil.Trim( StringUtil.Str( (decimal)(A763WFPrefGrpOrder), 10, 0)));
            AV12xml.WriteElement("WFPrefGrpDsc", StringUtil.Trim( A761WFPrefGrpDsc));
            AV12xml.WriteElement("WFPrefGrpType", StringUtil.Trim( A762WFPrefGrpType));
            AV12xml.WriteElement("WFPrefGrpParGrpId", StringUtil.Trim( StringUtil.Str( (decimal)(A764WFPrefGrpParGrpId), 10, 0)));
            AV12xml.WriteEndElement();
            pr_default.readNext(12);
         }
         pr_default.close(12);
         AV12xml.WriteEndElement();
         // Preference rows come from cursor 13. This is the only loop that calls another procedure
         // for each row.
         AV12xml.WriteStartElement("WFPREFERENCES");
         /* Using cursor P009815 */
         pr_default.execute(13);
         while ( (pr_default.getStatus(13) != 101) )
         {
            A750WFPrefType = P009815_A750WFPrefType[0] ;
            A786WFPrefDefValue = P009815_A786WFPrefDefValue[0] ;
            A787WFPrefEnbDef = P009815_A787WFPrefEnbDef[0] ;
            A753WFPrefName = P009815_A753WFPrefName[0] ;
            A782WFPrefDsc = P009815_A782WFPrefDsc[0] ;
            A751WFPrefScope = P009815_A751WFPrefScope[0] ;
            A760WFPrefGrpId = P009815_A760WFPrefGrpId[0] ;
            A789WFPrefOrder = P009815_A789WFPrefOrder[0] ;
            A783WFPrefCtrlType = P009815_A783WFPrefCtrlType[0] ;
            A756WFPrefDepId = P009815_A756WFPrefDepId[0] ;
            A752WFPrefVis = P009815_A752WFPrefVis[0] ;
            A757WFPrefDepVal = P009815_A757WFPrefDepVal[0] ;
            A758WFPrefPro = P009815_A758WFPrefPro[0] ;
            A795WFPrefIsPwd = P009815_A795WFPrefIsPwd[0] ;
            n795WFPrefIsPwd = P009815_n795WFPrefIsPwd[0] ;
            A85WFPrefId = P009815_A85WFPrefId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFPrefId", StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)));
            AV12xml.WriteElement("WFPrefType", StringUtil.Trim( A750WFPrefType));
            // WFPrefValue and WFPrefDefValue are both filled from the stored default value, so
            // each exported preference has its current value equal to its default.
            AV12xml.WriteElement("WFPrefValue", StringUtil.Trim( A786WFPrefDefValue));
            AV12xml.WriteElement("WFPrefDefValue", StringUtil.Trim( A786WFPrefDefValue));
            AV12xml.WriteElement("WFPrefEnb", StringUtil.Trim( A787WFPrefEnbDef));
            AV12xml.WriteElement("WFPrefName", StringUtil.Trim( A753WFPrefName));
            AV12xml.WriteElement("WFPrefDsc", StringUtil.Trim( A782WFPrefDsc));
            AV12xml.WriteElement("WFPrefScope", StringUtil.Trim( A751WFPrefScope));
            AV12xml.WriteElement("WFPrefGrpId", StringUtil.Trim( StringUtil.Str( (decimal)(A760WFPrefGrpId), 10, 0)));
            AV12xml.WriteElement("WFPrefOrder", StringUtil.Trim( StringUtil.Str( (decimal)(A789WFPrefOrder), 10, 0)));
            AV12xml.WriteElement("WFPrefCtrlType", StringUtil.Trim( A783WFPrefCtrlType));
            // WFPrefDef is the literal "Y" on every exported preference row.
            AV12xml.WriteElement("WFPrefDef", "Y");
            // Visibility is calculated only for preferences of type "S" that have a dependency id
            // above 0. For example, type "S" with dependency 3 calls pwfcalcdefprefvisibillity
            // with the preference id, while type "S" with dependency 0, or any other type, uses
            // the stored WFPrefVis.
            if ( ( StringUtil.StrCmp(A750WFPrefType, "S") == 0 ) && ( A756WFPrefDepId > 0 ) )
            {
               // The calculation shares this procedure's context, so it runs on the same
               // connections while cursor 13 is still open.
               new pwfcalcdefprefvisibillity(context ).execute(  A85WFPrefId, out  AV11WFPrefVis) ;
            }
            else
            {
               AV11WFPrefVis = A752WFPrefVis;
            }
            AV12xml.WriteElement("WFPrefVis", StringUtil.Trim( AV11WFPrefVis));
            AV12xml.WriteElement("WFPrefEnbDef", StringUtil.Trim( A787WFPrefEnbDef));
            AV12xml.WriteElement("WFPrefDepId", StringUtil.Trim( StringUtil.Str( (decimal)(A756WFPrefDepId), 10, 0)));
            AV12xml.WriteElement("WFPrefDepVal", StringUtil.Trim( A757WFPrefDepVal));
            AV12xml.WriteElement("WFPrefPro", StringUtil.Trim( A758WFPrefPro));
            AV12xml.WriteElement("WFPrefIsPwd", StringUtil.Trim( A795WFPrefIsPwd));
            AV12xml.WriteEndElement();
            pr_default.readNext(13);
         }
         pr_default.close(13);
         AV12xml.WriteEndElement();
         // Preference value lists come from cursor 14. Each row is keyed by WFPrefId, which
         // matches the ids written in WFPREFERENCES.
         AV12xml.WriteStartElement("WFPREFERENCES1");
         /* Using cursor P009816 */
         pr_default.execute(14);
         while ( (pr_default.getStatus(14) != 101) )
         {
            A784WFPrefText = P009816_A784WFPrefText[0] ;
            A790WFPrefValOrder = P009816_A790WFPrefValOrder[0] ;
            A785WFPrefVal = P009816_A785WFPrefVal[0] ;
            A85WFPrefId = P009816_A85WFPrefId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFPrefId", StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)));
            AV12xml.WriteElement("WFPrefVal", StringUtil.Trim( A785WFPrefVal));
            AV12xml.WriteElement("WFPrefText", StringUtil.Trim( A784WFPrefText));
            AV12xml.WriteElement("WFPrefValOrder", StringUtil.Trim( StringUtil.Str( (decimal)(A790WFPrefValOrder), 10, 0)));
            AV12xml.WriteEndElement();
            pr_default.readNext(14);
         }
         pr_default.close(14);
         AV12xml.WriteEndElement();
         // Error codes and descriptions come from cursor 15. The ids are long values, and width 10
         // is still used for the Str formatting.
         AV12xml.WriteStartElement("CAERROR");
         /* Using cursor P009817 */
         pr_default.execute(15);
         while ( (pr_default.getStatus(15) != 101) )
         {
            A615CAErrDsc = P009817_A615CAErrDsc[0] ;
            A614CAErrId = P009817_A614CAErrId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("CAErrId", StringUtil.Trim( StringUtil.Str( (decimal)(A614CAErrId), 10, 0)));
            AV12xml.WriteElement("CAErrDsc", StringUtil.Trim( A615CAErrDsc));
            AV12xml.WriteEndElement();
            pr_default.readNext(15);
         }
         pr_default.close(15);
         AV12xml.WriteEndElement();
         // Pairs of source and target extensions come from cursor 16, written as two trimmed text
         // elements.
         AV12xml.WriteStartElement("CACVTFLE");
         /* Using cursor P009818 */
         pr_default.execute(16);
         while ( (pr_default.getStatus(16) != 101) )
         {
            A728CACfeToExt = P009818_A728CACfeToExt[0] ;
            A727CACfeFrmExt = P009818_A727CACfeFrmExt[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("CACfeFrmExt", StringUtil.Trim( A727CACfeFrmExt));
            AV12xml.WriteElement("CACfeToExt", StringUtil.Trim( A728CACfeToExt));
            AV12xml.WriteEndElement();
            pr_default.readNext(16);
         }
         pr_default.close(16);
         AV12xml.WriteEndElement();
         // The application section is one literal row with application id "1" and the description
         // "GXFLOW". CAAppPathFdr is written as an empty element.
         AV12xml.WriteStartElement("CAAPP");
         AV12xml.WriteStartElement("Data");
         AV12xml.WriteElement("CAAppId", "1");
         AV12xml.WriteElement("CAAppDsc", "GXFLOW");
         AV12xml.WriteElement("CAAppEstReq", "1");
         AV12xml.WriteElement("CAAppAudReq", "1");
         AV12xml.WriteElement("CAAppTyp", "1");
         AV12xml.WriteElement("CAAppPathFdr", "");
         AV12xml.WriteElement("CAAppAutInsCert", "1");
         AV12xml.WriteEndElement();
         AV12xml.WriteEndElement();
         // State rows come from cursor 17. Each row starts with its application id, followed by
         // its state id and description.
         AV12xml.WriteStartElement("CAESTATE");
         /* Using cursor P009819 */
         pr_default.execute(17);
         while ( (pr_default.getStatus(17) != 101) )
         {
            A496CAEstId = P009819_A496CAEstId[0] ;
            A777CAEstDsc = P009819_A777CAEstDsc[0] ;
            A621CAEstAppId = P009819_A621CAEstAppId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("CAEstAppId", StringUtil.Trim( StringUtil.Str( (decimal)(A621CAEstAppId), 10, 0)));
            AV12xml.WriteElement("CAEstId", StringUtil.Trim( StringUtil.Str( (decimal)(A496CAEstId), 10, 0)));
            AV12xml.WriteElement("CAEstDsc", StringUtil.Trim( A777CAEstDsc));
            AV12xml.WriteEndElement();
            pr_default.readNext(17);
         }
         pr_default.close(17);
         AV12xml.WriteEndElement();
         // Type rows come from cursor 18, keyed by application id and type id. The extension, MIME
         // and icon columns are written trimmed whatever their null flags say.
         AV12xml.WriteStartElement("CATYPES");
         /* Using cursor P009820 */
         pr_default.execute(18);
         while ( (pr_default.getStatus(18) != 101) )
         {
            A703CAtypName = P009820_A703CAtypName[0] ;
            A702CATypExt = P009820_A702CATypExt[0] ;
            n702CATypExt = P009820_n702CATypExt[0] ;
            A704CATypMime = P009820_A704CATypMime[0] ;
            n704CATypMime = P009820_n704CATypMime[0] ;
            A595CATypIcon = P009820_A595CATypIcon[0] ;
            n595CATypIcon = P009820_n595CATypIcon[0] ;
            A594CATypId = P009820_A594CATypId[0] ;
            A7CATypAppId = P009820_A7CATypAppId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("CATypAppId", StringUtil.Trim( StringUtil.Str( (decimal)(A7CATypAppId), 10, 0)));
            AV12xml.WriteElement("CATypId", StringUtil.Trim( StringUtil.Str( (decimal)(A594CATypId), 10, 0)));
            AV12xml.WriteElement("CATypName", StringUtil.Trim( A703CAtypName));
            AV12xml.WriteElement("CATypExt", StringUtil.Trim( A702CATypExt));
            AV12xml.WriteElement("CATypMime", StringUtil.Trim( A704CATypMime));
            AV12xml.WriteElement("CATypIcon", StringUtil.Trim( A595CATypIcon));
            AV12xml.WriteEndElement();
            pr_default.readNext(18);
         }
         pr_default.close(18);
         AV12xml.WriteEndElement();
         // Menu rows come from cursor 19. The menu id is text and is written trimmed, while the
         // access level, order and icon id are written as width-10 numbers.
         AV12xml.WriteStartElement("WFMENUS");
         /* Using cursor P009821 */
         pr_default.execute(19);
         while ( (pr_default.getStatus(19) != 101) )
         {
            A814WFMenuName = P009821_A814WFMenuName[0] ;
            A800WFMenuDsc = P009821_A800WFMenuDsc[0] ;
            A801WFMenuAccLvl = P009821_A801WFMenuAccLvl[0] ;
            A802WFMenuOrd = P009821_A802WFMenuOrd[0] ;
            A803WFMenuIconId = P009821_A803WFMenuIconId[0] ;
            n803WFMenuIconId = P009821_n803WFMenuIconId[0] ;
            A794WFMenuId = P009821_A794WFMenuId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFMenuId", StringUtil.Trim( A794WFMenuId));
            AV12xml.WriteElement("WFMenuName", StringUtil.Trim( A814WFMenuName));
            AV12xml.WriteElement("WFMenuDsc", StringUtil.Trim( A800WFMenuDsc));
            AV12xml.WriteElement("WFMenuAccLvl", StringUtil.Trim( StringUtil.Str( (decimal)(A801WFMenuAccLvl), 10, 0)));
            AV12xml.WriteElement("WFMenuOrd", StringUtil.Trim( StringUtil.Str( (decimal)(A802WFMenuOrd), 10, 0)));
            AV12xml.WriteElement("WFMenuIconId", StringUtil.Trim( StringUtil.Str( (decimal)(A803WFMenuIconId), 10, 0)));
            AV12xml.WriteEndElement();
            pr_default.readNext(19);
         }
         pr_default.close(19);
         AV12xml.WriteEndElement();
         // Submenu rows come from cursor 20. Each row is tied to its parent by WFMenuId, which
         // matches the ids in WFMENUS.
         AV12xml.WriteStartElement("WFSUBMENUS");
         /* Using cursor P009822 */
         pr_default.execute(20);
         while ( (pr_default.getStatus(20) != 101) )
         {
            A793WFSubMenuVis = P009822_A793WFSubMenuVis[0] ;
            A792WFSubMenuOrd = P009822_A792WFSubMenuOrd[0] ;
            A805WFSubMenuIconId = P009822_A805WFSubMenuIconId[0] ;
            n805WFSubMenuIconId = P009822_n805WFSubMenuIconId[0] ;
            A791WFSubMenuId = P009822_A791WFSubMenuId[0] ;
            A794WFMenuId = P009822_A794WFMenuId[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFMenuId", StringUtil.Trim( A794WFMenuId));
            AV12xml.WriteElement("WFSubMenuId", StringUtil.Trim( A791WFSubMenuId));
            AV12xml.WriteElement("WFSubMenuVis", StringUtil.Trim( StringUtil.Str( (decimal)(A793WFSubMenuVis), 10, 0)));
            AV12xml.WriteElement("WFSubMenuOrd", StringUtil.Trim( StringUtil.Str( (decimal)(A792WFSubMenuOrd), 10, 0)));
            AV12xml.WriteElement("WFSubMenuIconId", StringUtil.Trim( StringUtil.Str( (decimal)(A805WFSubMenuIconId), 10, 0)));
            AV12xml.WriteEndElement();
            pr_default.readNext(20);
         }
         pr_default.close(20);
         AV12xml.WriteEndElement();
         // Notification template rows come from cursor 21, including the subject and the body.
         AV12xml.WriteStartElement("WFTEMPLATES");
         /* Using cursor P009823 */
         pr_default.execute(21);
         while ( (pr_default.getStatus(21) != 101) )
         {
            A532WFNotTplId = P009823_A532WFNotTplId[0] ;
            A568WFNotTplName = P009823_A568WFNotTplName[0] ;
            A569WFNotTplDsc = P009823_A569WFNotTplDsc[0] ;
            A570WFNotTplSub = P009823_A570WFNotTplSub[0] ;
            A571WFNotTplBody = P009823_A571WFNotTplBody[0] ;
            AV12xml.WriteStartElement("Data");
            AV12xml.WriteElement("WFNotTplId", StringUtil.Trim( StringUtil.Str( (decimal)(A532WFNotTplId), 10, 0)));
            AV12xml.WriteElement("WFNotTplName", StringUtil.Trim( A568WFNotTplName));
            AV12xml.WriteElement("WFNotTplDsc", StringUtil.Trim( A569WFNotTplDsc));
            AV12xml.WriteElement("WFNotTplSub", StringUtil.Trim( A570WFNotTplSub));
            AV12xml.WriteElement("WFNotTplBody", StringUtil.Trim( A571WFNotTplBody));
            AV12xml.WriteEndElement();
            pr_default.readNext(21);
         }
         pr_default.close(21);
         AV12xml.WriteEndElement();
         // This second end closes the root "Tables" element, because the one before it closes
         // WFTEMPLATES.
         AV12xml.WriteEndElement();
         // Closing the writer finishes the file, and it must happen before cleanup ends the
         // program.
         AV12xml.Close();
         // Cleanup runs only after the file is closed, and only on this normal path through the
         // method.
         cleanup();
      }

      /// <summary>
      /// Ends the procedure. Connections are closed only when this instance created its own
      /// context, and exitApplication is then called in either case.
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
      /// Prepares everything executePrivate needs: the directory helper, the XML writer, empty
      /// current-row fields and one single-element buffer array per cursor column. It then builds
      /// the data store provider over those buffers.
      /// </summary>
      public override void initialize( )
      {
         // Both helpers are created with the context's physical path.
         AV15directory = new GxDirectory(context.GetPhysicalPath());
         AV12xml = new GXXMLWriter(context.GetPhysicalPath());
         scmdbuf = "" ;
         // String buffers start as {""} and numeric buffers start as one-element zero arrays, so
         // every [0] read has a slot before any row is fetched.
         P00982_A238WFLngDsc = new string[] {""} ;
         P00982_A237WFLngId = new string[] {""} ;
         A238WFLngDsc = "" ;
         A237WFLngId = "" ;
         P00983_A673WFErrCod = new short[1] ;
         P00984_A781WFStsAct = new short[1] ;
         P00984_A251WFStsCod = new string[] {""} ;
         A251WFStsCod = "" ;
         P00985_A700WFEvnTypeDsc = new string[] {""} ;
         P00985_n700WFEvnTypeDsc = new bool[] {false} ;
         P00985_A315WFEvnType = new short[1] ;
         A700WFEvnTypeDsc = "" ;
         P00986_A567WFEvnTarDsc = new string[] {""} ;
         P00986_A306WFEvnTarType = new short[1] ;
         A567WFEvnTarDsc = "" ;
         P00987_A780WFDocAcnDsc = new string[] {""} ;
         P00987_A423WFDocAcnId = new short[1] ;
         A780WFDocAcnDsc = "" ;
         P00988_A80WFUsrCod = new string[] {""} ;
         P00988_A240WFUsrName = new string[] {""} ;
         P00988_A530WFUsrEncPwd = new string[] {""} ;
         P00988_A628WFUsrAccLev = new short[1] ;
         P00988_A479WFUsrInternal = new short[1] ;
         P00988_A473WFUsrAccType = new string[] {""} ;
         A80WFUsrCod = "" ;
         A240WFUsrName = "" ;
         A530WFUsrEncPwd = "" ;
         A473WFUsrAccType = "" ;
         P00989_A686WFDtaTypeMethod = new string[] {""} ;
         P00989_A687WFDtaTypeAccLev = new short[1] ;
         P00989_A685WFDtaType = new string[] {""} ;
         A686WFDtaTypeMethod = "" ;
         A685WFDtaType = "" ;
         P009810_A773WFAPIAccLvl = new short[1] ;
         P009810_A684WFAPIName = new string[] {""} ;
         A684WFAPIName = "" ;
         P009811_A812WFCAppName = new string[] {""} ;
         P009811_A797WFCAppDsc = new string[] {""} ;
         P009811_A810WFCAppObj = new string[] {""} ;
         P009811_A811WFCAppParm = new string[] {""} ;
         P009811_A759WFCAppId = new string[] {""} ;
         A812WFCAppName = "" ;
         A797WFCAppDsc = "" ;
         A810WFCAppObj = "" ;
         A811WFCAppParm = "" ;
         A759WFCAppId = "" ;
         P009812_A813WFActName = new string[] {""} ;
         P009812_A778WFActDsc = new string[] {""} ;
         P009812_A798WFActAccLvl = new short[1] ;
         P009812_n798WFActAccLvl = new bool[] {false} ;
         P009812_A808WFActIconId = new long[1] ;
         P009812_n808WFActIconId = new bool[] {false} ;
         P009812_A779WFActObj = new string[] {""} ;
         P009812_A806WFActBch = new short[1] ;
         P009812_A807WFActAplSel = new short[1] ;
         P009812_A809WFActMulSel = new short[1] ;
         P009812_A765WFActId = new string[] {""} ;
         A813WFActName = "" ;
         A778WFActDsc = "" ;
         A779WFActObj = "" ;
         A765WFActId = "" ;
         P009813_A796WFCAppActOrder = new short[1] ;
         P009813_A799WFCAppActAccLvl = new short[1] ;
         P009813_n799WFCAppActAccLvl = new bool[] {false} ;
         P009813_A765WFActId = new string[] {""} ;
         P009813_A759WFCAppId = new string[] {""} ;
         P009814_A788WFPrefGrpName = new string[] {""} ;
         P009814_A763WFPrefGrpOrder = new short[1] ;
         P009814_A761WFPrefGrpDsc = new string[] {""} ;
         P009814_A762WFPrefGrpType = new string[] {""} ;
         P009814_A764WFPrefGrpParGrpId = new short[1] ;
         P009814_A760WFPrefGrpId = new short[1] ;
         A788WFPrefGrpName = "" ;
         A761WFPrefGrpDsc = "" ;
         A762WFPrefGrpType = "" ;
         P009815_A750WFPrefType = new string[] {""} ;
         P009815_A786WFPrefDefValue = new string[] {""} ;
         P009815_A787WFPrefEnbDef = new string[] {""} ;
         P009815_A753WFPrefName = new string[] {""} ;
         P009815_A782WFPrefDsc = new string[] {""} ;
         P009815_A751WFPrefScope = new string[] {""} ;
         P009815_A760WFPrefGrpId = new short[1] ;
         P009815_A789WFPrefOrder = new short[1] ;
         P009815_A783WFPrefCtrlType = new string[] {""} ;
         P009815_A756WFPrefDepId = new short[1] ;
         P009815_A752WFPrefVis = new string[] {""} ;
         P009815_A757WFPrefDepVal = new string[] {""} ;
         P009815_A758WFPrefPro = new string[] {""} ;
         P009815_A795WFPrefIsPwd = new string[] {""} ;
         P009815_n795WFPrefIsPwd = new bool[] {false} ;
         P009815_A85WFPrefId = new short[1] ;
         A750WFPrefType = "" ;
         A786WFPrefDefValue = "" ;
         A787WFPrefEnbDef = "" ;
         A753WFPrefName = "" ;
         A782WFPrefDsc = "" ;
         A751WFPrefScope = "" ;
         A783WFPrefCtrlType = "" ;
         A752WFPrefVis = "" ;
         A757WFPrefDepVal = "" ;
         A758WFPrefPro = "" ;
         A795WFPrefIsPwd = "" ;
         AV11WFPrefVis = "" ;
         P009816_A784WFPrefText = new string[] {""} ;
         P009816_A790WFPrefValOrder = new short[1] ;
         P009816_A785WFPrefVal = new string[] {""} ;
         P009816_A85WFPrefId = new short[1] ;
         A784WFPrefText = "" ;
         A785WFPrefVal = "" ;
         P009817_A615CAErrDsc = new string[] {""} ;
         P009817_A614CAErrId = new long[1] ;
         A615CAErrDsc = "" ;
         P009818_A728CACfeToExt = new string[] {""} ;
         P009818_A727CACfeFrmExt = new string[] {""} ;
         A728CACfeToExt = "" ;
         A727CACfeFrmExt = "" ;
         P009819_A496CAEstId = new long[1] ;
         P009819_A777CAEstDsc = new string[] {""} ;
         P009819_A621CAEstAppId = new long[1] ;
         A777CAEstDsc = "" ;
         P009820_A703CAtypName = new string[] {""} ;
         P009820_A702CATypExt = new string[] {""} ;
         P009820_n702CATypExt = new bool[] {false} ;
         P009820_A704CATypMime = new string[] {""} ;
         P009820_n704CATypMime = new bool[] {false} ;
         P009820_A595CATypIcon = new string[] {""} ;
         P009820_n595CATypIcon = new bool[] {false} ;
         P009820_A594CATypId = new int[1] ;
         P009820_A7CATypAppId = new long[1] ;
         A703CAtypName = "" ;
         A702CATypExt = "" ;
         A704CATypMime = "" ;
         A595CATypIcon = "" ;
         P009821_A814WFMenuName = new string[] {""} ;
         P009821_A800WFMenuDsc = new string[] {""} ;
         P009821_A801WFMenuAccLvl = new short[1] ;
         P009821_A802WFMenuOrd = new short[1] ;
         P009821_A803WFMenuIconId = new long[1] ;
         P009821_n803WFMenuIconId = new bool[] {false} ;
         P009821_A794WFMenuId = new string[] {""} ;
         A814WFMenuName = "" ;
         A800WFMenuDsc = "" ;
         A794WFMenuId = "" ;
         P009822_A793WFSubMenuVis = new short[1] ;
         P009822_A792WFSubMenuOrd = new short[1] ;
         P009822_A805WFSubMenuIconId = new long[1] ;
         P009822_n805WFSubMenuIconId = new bool[] {false} ;
         P009822_A791WFSubMenuId = new string[] {""} ;
         P009822_A794WFMenuId = new string[] {""} ;
         A791WFSubMenuId = "" ;
         P009823_A532WFNotTplId = new short[1] ;
         P009823_A568WFNotTplName = new string[] {""} ;
         P009823_A569WFNotTplDsc = new string[] {""} ;
         P009823_A570WFNotTplSub = new string[] {""} ;
         P009823_A571WFNotTplBody = new string[] {""} ;
         A568WFNotTplName = "" ;
         A569WFNotTplDsc = "" ;
         A570WFNotTplSub = "" ;
         A571WFNotTplBody = "" ;
         // The outer array is positional: group n holds the buffers that cursor n fills, and the
         // column order inside a group is the order in which that cursor fetches. Adding or moving
         // a cursor or column means changing this array and the matching execute(n), getStatus(n)
         // and readNext(n) calls together.
         pr_default = new DataStoreProvider(context, new apwfgendataxml__default(),
            new Object[][] {
                new Object[] {
               P00982_A238WFLngDsc, P00982_A237WFLngId
               }
               , new Object[] {
               P00983_A673WFErrCod
               }
               , new Object[] {
               P00984_A781WFStsAct, P00984_A251WFStsCod
               }
               , new Object[] {
               P00985_A700WFEvnTypeDsc, P00985_n700WFEvnTypeDsc, P00985_A315WFEvnType
               }
               , new Object[] {
               P00986_A567WFEvnTarDsc, P00986_A306WFEvnTarType
               }
               , new Object[] {
               P00987_A780WFDocAcnDsc, P00987_A423WFDocAcnId
               }
               , new Object[] {
               P00988_A80WFUsrCod, P00988_A240WFUsrName, P00988_A530WFUsrEncPwd, P00988_A628WFUsrAccLev, P00988_A479WFUsrInternal, P00988_A473WFUsrAccType
               }
               , new Object[] {
               P00989_A686WFDtaTypeMethod, P00989_A687WFDtaTypeAccLev, P00989_A685WFDtaType
               }
               , new Object[] {
               P009810_A773WFAPIAccLvl, P009810_A684WFAPIName
               }
               , new Object[] {
               P009811_A812WFCAppName, P009811_A797WFCAppDsc, P009811_A810WFCAppObj, P009811_A811WFCAppParm, P009811_A759WFCAppId
               }
               , new Object[] {
               P009812_A813WFActName, P009812_A778WFActDsc, P009812_A798WFActAccLvl, P009812_n798WFActAccLvl, P009812_A808WFActIconId, P009812_n808WFActIconId, P009812_A779WFActObj, P009812_A806WFActBch, P009812_A807WFActAplSel, P009812_A809WFActMulSel,
               P009812_A765WFActId
               }
               , new Object[] {
               P009813_A796WFCAppActOrder, P009813_A799WFCAppActAccLvl, P009813_n799WFCAppActAccLvl, P009813_A765WFActId, P009813_A759WFCAppId
               }
               , new Object[] {
               P009814_A788WFPrefGrpName, P009814_A763WFPrefGrpOrder, P009814_A761WFPrefGrpDsc, P009814_A762WFPrefGrpType, P009814_A764WFPrefGrpParGrpId, P009814_A760WFPrefGrpId
               }
               , new Object[] {
               P009815_A750WFPrefType, P009815_A786WFPrefDefValue, P009815_A787WFPrefEnbDef, P009815_A753WFPrefName, P009815_A782WFPrefDsc, P009815_A751WFPrefScope, P009815_A760WFPrefGrpId, P009815_A789WFPrefOrder, P009815_A783WFPrefCtrlType, P009815_A756WFPrefDepId,
               P009815_A752WFPrefVis, P009815_A757WFPrefDepVal, P009815_A758WFPrefPro, P009815_A795WFPrefIsPwd, P009815_n795WFPrefIsPwd, P009815_A85WFPrefId
               }
               , new Object[] {
               P009816_A784WFPrefText, P009816_A790WFPrefValOrder, P009816_A785WFPrefVal, P009816_A85WFPrefId
               }
               , new Object[] {
               P009817_A615CAErrDsc, P009817_A614CAErrId
               }
               , new Object[] {
               P009818_A728CACfeToExt, P009818_A727CACfeFrmExt
               }
               , new Object[] {
               P009819_A496CAEstId, P009819_A777CAEstDsc, P009819_A621CAEstAppId
               }
               , new Object[] {
               P009820_A703CAtypName, P009820_A702CATypExt, P009820_n702CATypExt, P009820_A704CATypMime, P009820_n704CATypMime, P009820_A595CATypIcon, P009820_n595CATypIcon, P009820_A594CATypId, P009820_A7CATypAppId
               }
               , new Object[] {
               P009821_A814WFMenuName, P009821_A800WFMenuDsc, P009821_A801WFMenuAccLvl, P009821_A802WFMenuOrd, P009821_A803WFMenuIconId, P009821_n803WFMenuIconId, P009821_A794WFMenuId
               }
               , new Object[] {
               P009822_A793WFSubMenuVis, P009822_A792WFSubMenuOrd, P009822_A805WFSubMenuIconId, P009822_n805WFSubMenuIconId, P009822_A791WFSubMenuId, P009822_A794WFMenuId
               }
               , new Object[] {
               P009823_A532WFNotTplId, P009823_A568WFNotTplName, P009823_A569WFNotTplDsc, P009823_A570WFNotTplSub, P009823_A571WFNotTplBody
               }
            }
         );
         // Clears the context error code once setup has finished.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current-row fields. Each one is overwritten from its buffer at the top of every loop pass
      /// and only keeps the values of the last row read.
      /// </summary>
      private short A673WFErrCod ;
      private short A781WFStsAct ;
      private short A315WFEvnType ;
      private short A306WFEvnTarType ;
      private short A423WFDocAcnId ;
      private short A628WFUsrAccLev ;
      private short A479WFUsrInternal ;
      private short A687WFDtaTypeAccLev ;
      private short A773WFAPIAccLvl ;
      private short A798WFActAccLvl ;
      private short A806WFActBch ;
      private short A807WFActAplSel ;
      private short A809WFActMulSel ;
      private short A796WFCAppActOrder ;
      private short A799WFCAppActAccLvl ;
      private short A763WFPrefGrpOrder ;
      private short A764WFPrefGrpParGrpId ;
      private short A760WFPrefGrpId ;
      private short A789WFPrefOrder ;
      private short A756WFPrefDepId ;
      private short A85WFPrefId ;
      private short A790WFPrefValOrder ;
      private short A801WFMenuAccLvl ;
      private short A802WFMenuOrd ;
      private short A793WFSubMenuVis ;
      private short A792WFSubMenuOrd ;
      private short A532WFNotTplId ;
      /// <summary>
      /// CATypId is the only int field, because its buffer in cursor 18 is an int array.
      /// </summary>
      private int A594CATypId ;
      private long A808WFActIconId ;
      private long A614CAErrId ;
      private long A496CAEstId ;
      private long A621CAEstAppId ;
      private long A7CATypAppId ;
      private long A803WFMenuIconId ;
      private long A805WFSubMenuIconId ;
      /// <summary>
      /// Output path. It is set from the caller before initialize, possibly replaced by the default
      /// location in executePrivate, and copied back out by execute.
      /// </summary>
      private string AV13path ;
      private string scmdbuf ;
      private string A237WFLngId ;
      private string A251WFStsCod ;
      private string A700WFEvnTypeDsc ;
      private string A567WFEvnTarDsc ;
      private string A530WFUsrEncPwd ;
      private string A473WFUsrAccType ;
      private string A686WFDtaTypeMethod ;
      private string A685WFDtaType ;
      private string A684WFAPIName ;
      private string A810WFCAppObj ;
      private string A811WFCAppParm ;
      private string A759WFCAppId ;
      private string A779WFActObj ;
      private string A765WFActId ;
      private string A762WFPrefGrpType ;
      private string A750WFPrefType ;
      private string A786WFPrefDefValue ;
      private string A787WFPrefEnbDef ;
      private string A751WFPrefScope ;
      private string A783WFPrefCtrlType ;
      private string A752WFPrefVis ;
      private string A757WFPrefDepVal ;
      private string A758WFPrefPro ;
      private string A795WFPrefIsPwd ;
      private string AV11WFPrefVis ;
      private string A784WFPrefText ;
      private string A785WFPrefVal ;
      private string A615CAErrDsc ;
      private string A728CACfeToExt ;
      private string A727CACfeFrmExt ;
      private string A777CAEstDsc ;
      private string A703CAtypName ;
      private string A702CATypExt ;
      private string A704CATypMime ;
      private string A595CATypIcon ;
      private string A794WFMenuId ;
      private string A791WFSubMenuId ;
      private string A570WFNotTplSub ;
      /// <summary>
      /// Null indicators copied from the cursors alongside their values.
      /// </summary>
      private bool n700WFEvnTypeDsc ;
      private bool n798WFActAccLvl ;
      private bool n808WFActIconId ;
      private bool n799WFCAppActAccLvl ;
      private bool n795WFPrefIsPwd ;
      private bool n702CATypExt ;
      private bool n704CATypMime ;
      private bool n595CATypIcon ;
      private bool n803WFMenuIconId ;
      private bool n805WFSubMenuIconId ;
      private string A569WFNotTplDsc ;
      private string A571WFNotTplBody ;
      private string A238WFLngDsc ;
      private string A780WFDocAcnDsc ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private string A812WFCAppName ;
      private string A797WFCAppDsc ;
      private string A813WFActName ;
      private string A778WFActDsc ;
      private string A788WFPrefGrpName ;
      private string A761WFPrefGrpDsc ;
      private string A753WFPrefName ;
      private string A782WFPrefDsc ;
      private string A814WFMenuName ;
      private string A800WFMenuDsc ;
      private string A568WFNotTplName ;
      /// <summary>
      /// Data stores fetched from the context in the constructors. dsDefault is the one named by
      /// GXflowDataStore.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Field that executeUdp passes to execute by ref.
      /// </summary>
      private string aP0_path ;
      /// <summary>
      /// Provider that runs the 22 cursors and fills the buffer arrays below. It is built in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element arrays that the provider writes into. Each name starts with the cursor it
      /// belongs to, and executePrivate copies element [0] into the matching current-row field.
      /// </summary>
      private string[] P00982_A238WFLngDsc ;
      private string[] P00982_A237WFLngId ;
      private short[] P00983_A673WFErrCod ;
      private short[] P00984_A781WFStsAct ;
      private string[] P00984_A251WFStsCod ;
      private string[] P00985_A700WFEvnTypeDsc ;
      private bool[] P00985_n700WFEvnTypeDsc ;
      private short[] P00985_A315WFEvnType ;
      private string[] P00986_A567WFEvnTarDsc ;
      private short[] P00986_A306WFEvnTarType ;
      private string[] P00987_A780WFDocAcnDsc ;
      private short[] P00987_A423WFDocAcnId ;
      private string[] P00988_A80WFUsrCod ;
      private string[] P00988_A240WFUsrName ;
      private string[] P00988_A530WFUsrEncPwd ;
      private short[] P00988_A628WFUsrAccLev ;
      private short[] P00988_A479WFUsrInternal ;
      private string[] P00988_A473WFUsrAccType ;
      private string[] P00989_A686WFDtaTypeMethod ;
      private short[] P00989_A687WFDtaTypeAccLev ;
      private string[] P00989_A685WFDtaType ;
      private short[] P009810_A773WFAPIAccLvl ;
      private string[] P009810_A684WFAPIName ;
      private string[] P009811_A812WFCAppName ;
      private string[] P009811_A797WFCAppDsc ;
      private string[] P009811_A810WFCAppObj ;
      private string[] P009811_A811WFCAppParm ;
      private string[] P009811_A759WFCAppId ;
      private string[] P009812_A813WFActName ;
      private string[] P009812_A778WFActDsc ;
      private short[] P009812_A798WFActAccLvl ;
      private bool[] P009812_n798WFActAccLvl ;
      private long[] P009812_A808WFActIconId ;
      private bool[] P009812_n808WFActIconId ;
      private string[] P009812_A779WFActObj ;
      private short[] P009812_A806WFActBch ;
      private short[] P009812_A807WFActAplSel ;
      private short[] P009812_A809WFActMulSel ;
      private string[] P009812_A765WFActId ;
      private short[] P009813_A796WFCAppActOrder ;
      private short[] P009813_A799WFCAppActAccLvl ;
      private bool[] P009813_n799WFCAppActAccLvl ;
      private string[] P009813_A765WFActId ;
      private string[] P009813_A759WFCAppId ;
      private string[] P009814_A788WFPrefGrpName ;
      private short[] P009814_A763WFPrefGrpOrder ;
      private string[] P009814_A761WFPrefGrpDsc ;
      private string[] P009814_A762WFPrefGrpType ;
      private short[] P009814_A764WFPrefGrpParGrpId ;
      private short[] P009814_A760WFPrefGrpId ;
      private string[] P009815_A750WFPrefType ;
      private string[] P009815_A786WFPrefDefValue ;
      private string[] P009815_A787WFPrefEnbDef ;
      private string[] P009815_A753WFPrefName ;
      private string[] P009815_A782WFPrefDsc ;
      private string[] P009815_A751WFPrefScope ;
      private short[] P009815_A760WFPrefGrpId ;
      private short[] P009815_A789WFPrefOrder ;
      private string[] P009815_A783WFPrefCtrlType ;
      private short[] P009815_A756WFPrefDepId ;
      private string[] P009815_A752WFPrefVis ;
      private string[] P009815_A757WFPrefDepVal ;
      private string[] P009815_A758WFPrefPro ;
      private string[] P009815_A795WFPrefIsPwd ;
      private bool[] P009815_n795WFPrefIsPwd ;
      private short[] P009815_A85WFPrefId ;
      private string[] P009816_A784WFPrefText ;
      private short[] P009816_A790WFPrefValOrder ;
      private string[] P009816_A785WFPrefVal ;
      private short[] P009816_A85WFPrefId ;
      private string[] P009817_A615CAErrDsc ;
      private long[] P009817_A614CAErrId ;
      private string[] P009818_A728CACfeToExt ;
      private string[] P009818_A727CACfeFrmExt ;
      private long[] P009819_A496CAEstId ;
      private string[] P009819_A777CAEstDsc ;
      private long[] P009819_A621CAEstAppId ;
      private string[] P009820_A703CAtypName ;
      private string[] P009820_A702CATypExt ;
      private bool[] P009820_n702CATypExt ;
      private string[] P009820_A704CATypMime ;
      private bool[] P009820_n704CATypMime ;
      private string[] P009820_A595CATypIcon ;
      private bool[] P009820_n595CATypIcon ;
      private int[] P009820_A594CATypId ;
      private long[] P009820_A7CATypAppId ;
      private string[] P009821_A814WFMenuName ;
      private string[] P009821_A800WFMenuDsc ;
      private short[] P009821_A801WFMenuAccLvl ;
      private short[] P009821_A802WFMenuOrd ;
      private long[] P009821_A803WFMenuIconId ;
      private bool[] P009821_n803WFMenuIconId ;
      private string[] P009821_A794WFMenuId ;
      private short[] P009822_A793WFSubMenuVis ;
      private short[] P009822_A792WFSubMenuOrd ;
      private long[] P009822_A805WFSubMenuIconId ;
      private bool[] P009822_n805WFSubMenuIconId ;
      private string[] P009822_A791WFSubMenuId ;
      private string[] P009822_A794WFMenuId ;
      private short[] P009823_A532WFNotTplId ;
      private string[] P009823_A568WFNotTplName ;
      private string[] P009823_A569WFNotTplDsc ;
      private string[] P009823_A570WFNotTplSub ;
      private string[] P009823_A571WFNotTplBody ;
      /// <summary>
      /// Writer for the output document. It is opened at AV13path in executePrivate and closed at
      /// the end of that method.
      /// </summary>
      private GXXMLWriter AV12xml ;
      /// <summary>
      /// Used only to check whether the default config directory exists when no path was given.
      /// </summary>
      private GxDirectory AV15directory ;
      /// <summary>
      /// Static caches for the three configuration properties, shared by every instance. Null means
      /// a setting has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
