/*
 * Imports a GXflow "aldanix-impact" XML export into the GXflow metadata store. It checks that the
 * file exists and opens it with one shared XML reader. It checks the root element and compares the
 * fixed importer version with the stored metadata version. It then creates or updates the project
 * record and collects every process header into a dictionary keyed by process id. ExecutePrivate
 * runs these and further steps in a fixed order, and each step continues from the point where the
 * previous step left the reader. Any step that leaves returnInSub set ends the run after cleanup.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;

using GeneXus.Programs;

using GeneXus.Mail;
using GeneXus.Mail.Model;
using PelnoDor.Programs;
namespace GXflow.Programs {
   public partial class apwfimpact : GXProcedure
   {
      /// <summary>
      /// Process entry point: builds an instance with its own context through the parameterless
      /// constructor and hands the raw arguments to MainImpl.
      /// </summary>
      public static int Main( string [] args )
      {
         return new apwfimpact().MainImpl(args)  ;
      }
      public int executeCmdLine( string[] args)
      {
         return ExecuteCmdLine(args)  ;
      }

      /// <summary>
      /// Maps positional arguments to the six execute parameters. A missing argument becomes "" for
      /// the file name and 0 for each flag, so calling with only a path imports with every flag
      /// off.
      /// </summary>
      protected override int ExecuteCmdLine( string[] args )
      {
         // The absolute path of the export file. An empty value reaches S111, which then reports
         // that the file does not exist.
         string aP0_fileAbsName = (string)(((0 < args.Length) ? args[0] : ""));

         short aP1_newVersion;
         // Parses with "." as decimal separator. For example, "1" gives 1. The decimal-to-short
         // cast throws OverflowException for values outside the short range, and the same applies
         // to the next four flags.
         aP1_newVersion = ((1 < args.Length) ? (short)(NumberUtil.Val( args[1], ".")) : (short)((short)(0)));

         short aP2_setActive;
         aP2_setActive = ((2 < args.Length) ? (short)(NumberUtil.Val( args[2], ".")) : (short)((short)(0)));

         short aP3_debug;
         aP3_debug = ((3 < args.Length) ? (short)(NumberUtil.Val( args[3], ".")) : (short)((short)(0)));

         short aP4_verbose;
         aP4_verbose = ((4 < args.Length) ? (short)(NumberUtil.Val( args[4], ".")) : (short)((short)(0)));

         short aP5_convert;
         aP5_convert = ((5 < args.Length) ? (short)(NumberUtil.Val( args[5], ".")) : (short)((short)(0)));

         execute(aP0_fileAbsName, aP1_newVersion, aP2_setActive, aP3_debug, aP4_verbose, aP5_convert);

         // The exit code comes from the GeneXus runtime state rather than from execute, because
         // execute returns nothing.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone construction: creates a fresh context, loads the configured data stores, and
      /// binds the GAM store and the GXflow store. The GXflow store name comes from the
      /// GXflowDataStore property.
      /// </summary>
      public apwfimpact( )
      {
         context = new GeneXus.Application.GxContext( );
         // Must run before the GetDataStore calls below, which look up stores by name in the
         // loaded set.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         // The default theme is set only in standalone mode. The constructor that takes a context
         // leaves the caller's theme unchanged.
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when another program calls this procedure: it shares the caller's context, so
      /// database work runs in the caller's connection scope, and IsMain is false.
      /// </summary>
      public apwfimpact( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);;
      }

      /// <summary>
      /// Synchronous entry: stores the parameters in fields, since every step reads them from
      /// there, then runs the whole pipeline.
      /// </summary>
      public void execute( string aP0_fileAbsName ,
                           short aP1_newVersion ,
                           short aP2_setActive ,
                           short aP3_debug ,
                           short aP4_verbose ,
                           short aP5_convert )
      {
         this.AV52fileAbsName = aP0_fileAbsName;
         this.AV70newVersion = aP1_newVersion;
         this.AV83setActive = aP2_setActive;
         this.AV39debug = aP3_debug;
         this.AV85verbose = aP4_verbose;
         this.AV36convert = aP5_convert;
         // initialize must run before ExecutePrivate, because the steps use the reader, file,
         // dictionary and business-component fields that it sets up.
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same parameters but starts the run through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_fileAbsName ,
                                 short aP1_newVersion ,
                                 short aP2_setActive ,
                                 short aP3_debug ,
                                 short aP4_verbose ,
                                 short aP5_convert )
      {
         this.AV52fileAbsName = aP0_fileAbsName;
         this.AV70newVersion = aP1_newVersion;
         this.AV83setActive = aP2_setActive;
         this.AV39debug = aP3_debug;
         this.AV85verbose = aP4_verbose;
         this.AV36convert = aP5_convert;
         SubmitImpl();
      }

      /// <summary>
      /// Runs the import steps in a fixed order. After each call it checks returnInSub. If that is
      /// set, it cleans up and stops, so later steps never see a half-read file. Without an early
      /// stop, cleanup runs once at the end.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // S111 must come first, because it confirms the file exists before S131 opens it.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // S821 runs between the root-element check and the version read, so it finds the reader
         // positioned after the aldanix-impact element.
         S821 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S181 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S771 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S221 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S451 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S461 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S481 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S491 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S501 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S521 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S561 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S531 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S541 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S551 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S581 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S631 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S651 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S811 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S781 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S791 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S841 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S861 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Cleanup runs once on every exit path, normal or early.
         cleanup();
      }

      /// <summary>
      /// Resolves the input path into a file name and a containing directory for later steps. A
      /// missing file is routed to the OUTPUTERROR routine.
      /// </summary>
      protected void S111( )
      {
         /* 'INITIALIZE DIRECTORIES' Routine */
         returnInSub = false;
         // The GxFile wrapper is re-pointed at the given path and then queried, so the same
         // instance serves for the existence check and for name extraction.
         AV51file.Source = AV52fileAbsName;
         // On success AV53fileName, AV41directoryName and AV40directory are set. On failure they
         // keep the values given by initialize.
         if ( AV51file.Exists() )
         {
            AV53fileName = AV51file.GetName();
            AV41directoryName = AV51file.GetPath();
            AV40directory.Source = AV41directoryName;
         }
         else
         {
            // The fixed parts of the message go through context.GetMessage for localisation. The
            // path is inserted verbatim between them.
            AV47errorMsg = context.GetMessage( "The file ", "") + AV52fileAbsName + context.GetMessage( " does not exist", "");
            /* Execute user subroutine: 'OUTPUTERROR' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Attaches the shared reader AV197xml to the file. All later steps read forward from this
      /// single cursor, so the order of steps decides which element each one sees.
      /// </summary>
      protected void S131( )
      {
         /* 'OPEN FILES' Routine */
         returnInSub = false;
         AV197xml.Open(AV52fileAbsName) ;
      }

      /// <summary>
      /// Validates that the file is an impact export by searching for its root element. On success
      /// it logs the database connection stage at level 1 through the OUTPUTLOG routine.
      /// </summary>
      protected void S141( )
      {
         /* 'OPEN INPUT FILES' Routine */
         returnInSub = false;
         // A result of 0 means no aldanix-impact element was found at the top level, so the file is
         // rejected as not being an impact export.
         AV45error = (short)(AV197xml.ReadType(1, context.GetMessage( "aldanix-impact", "")));
         if ( AV45error == 0 )
         {
            AV47errorMsg = context.GetMessage( "Invalid file format", "");
            AV49errorTarget = context.GetMessage( "PWFImpact", "");
            /* Execute user subroutine: 'OUTPUTERROR' */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            // AV65log and AV66logLevel are set before the call because that routine takes its
            // input from these fields.
            AV65log = context.GetMessage( "Connecting to Database...", "");
            AV66logLevel = 1;
            /* Execute user subroutine: 'OUTPUTLOG' */
            S151 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Reads the gxflow-version element of the export into AV86version, then runs the version
      /// check.
      /// </summary>
      protected void S161( )
      {
         /* 'CHECK VERSION' Routine */
         returnInSub = false;
         // ReadType moves the cursor forward to the next element with this name. The result is not
         // checked, so an export without the element leaves AV86version with whatever Value holds
         // at that point.
         AV197xml.ReadType(1, context.GetMessage( "gxflow-version", ""));
         // S171 compares the fixed importer version with the stored one. It does not use
         // AV86version.
         AV86version = AV197xml.Value;
         /* Execute user subroutine: 'VERSION CONTROL' */
         S171 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Accepts the import only if the importer version "18.0.12" is not older than the metadata
      /// version stored in the database. Identical strings skip the part-by-part comparison
      /// entirely.
      /// </summary>
      protected void S171( )
      {
         /* 'VERSION CONTROL' Routine */
         returnInSub = false;
         AV222versionOK = true;
         // GXt_char1 is a temporary needed because a field cannot be passed directly as the out
         // argument. The value is copied back into AV216gxflowDBVersion afterwards.
         GXt_char1 = AV216gxflowDBVersion;
         new pwfgetsetting(context ).execute(  1230, out  GXt_char1) ;
         AV216gxflowDBVersion = GXt_char1;
         // The importer's own version is a constant. S181 also stamps this same string on newly
         // created projects.
         AV217gxflowImpactVersion = "18.0.12";
         if ( StringUtil.StrCmp(AV217gxflowImpactVersion, AV216gxflowDBVersion) != 0 )
         {
            // Splits both versions on a literal dot; the regex needs the escaped "\\." to avoid
            // matching any character. For example, "18.0.12" gives the parts "18", "0" and "12".
            AV218splitDB = GeneXus.Utils.GxRegex.Split( AV216gxflowDBVersion, "\\.");
            AV219splitImpact = GeneXus.Utils.GxRegex.Split( AV217gxflowImpactVersion, "\\.");
            AV62i = 1;
            // Walks the parts by 1-based index, up to the number of importer parts.
            while ( AV62i <= AV219splitImpact.Count )
            {
               if ( AV62i <= AV218splitDB.Count )
               {
                  // Each part is converted to a number before comparing, so "09" and "9" are
                  // equal. Rounding to 18 places leaves whole numbers unchanged.
                  AV220versionPartDB = (short)(Math.Round(NumberUtil.Val( AV218splitDB.GetString((int)(AV62i)), "."), 18, MidpointRounding.ToEven));
                  AV221versionPartImpact = (short)(Math.Round(NumberUtil.Val( AV219splitImpact.GetString((int)(AV62i)), "."), 18, MidpointRounding.ToEven));
                  // A smaller stored part means the database is older, so the check stops here
                  // with versionOK still true. For example, database 17.5.0 stops at the first
                  // part.
                  if ( AV220versionPartDB < AV221versionPartImpact )
                  {
                     if (true) break;
                  }
                  else if ( AV220versionPartDB == AV221versionPartImpact )
                  {
                  }
                  else if ( AV220versionPartDB > AV221versionPartImpact )
                  {
                     // A larger stored part marks the versions as inconsistent but does not leave
                     // the loop. For example, database 18.1.0 sets false at the second part and
                     // then breaks at the third (0 < 12), so the flag stays false. Database
                     // 18.0.13 fails at the last part.
                     AV222versionOK = false;
                  }
               }
               else
               {
                  // When the stored version has fewer parts, the comparison stops and the result
                  // so far stands. For example, database "18.0" matches the first two parts and is
                  // accepted.
                  if (true) break;
               }
               AV62i = (long)(AV62i+1);
            }
         }
         // Only an inconsistent result reaches OUTPUTERROR. Equal versions, and any case that
         // broke out early, continue to S181.
         if ( ! AV222versionOK )
         {
            AV47errorMsg = "Inconsistent version detected";
            // The error text is not passed through GetMessage, so it is not localised, unlike the
            // messages in S111 and S141.
            AV46errorDetails = "The GXBPM version (" + AV217gxflowImpactVersion + ") must be equal or greater than that of the GXflow metadata (" + AV216gxflowDBVersion + ").";
            AV49errorTarget = "PWFImpact";
            /* Execute user subroutine: 'OUTPUTERROR' */
            S121 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Reads the project name, application namespace and process count from project-info. It runs
      /// SET OR UPDATE PROJECT, creates or updates the project record, then reads the process
      /// headers.
      /// </summary>
      protected void S181( )
      {
         returnInSub = false;
         // The three Read calls below take the project name, namespace and process count in that
         // order. The export must list these child values in exactly this sequence.
         AV197xml.ReadType(1, context.GetMessage( "project-info", ""));
         AV197xml.Read();
         AV154WFPrjName = StringUtil.Trim( AV197xml.Value);
         AV197xml.Read();
         AV153WFPrjAppNmspc = StringUtil.Trim( AV197xml.Value);
         AV197xml.Read();
         // A count outside the short range throws on the cast.
         AV71numProcesses = (short)(Math.Round(NumberUtil.Val( AV197xml.Value, "."), 18, MidpointRounding.ToEven));
         /* Execute user subroutine: 'SET OR UPDATE PROJECT' */
         S191 ();
         if (returnInSub) return;
         // The project record is looked up by its trimmed name.
         AV161WFProject.Load(AV154WFPrjName);
         // Fail after Load is treated as "no such project", so a new record is built with the
         // name, the namespace and the importer version.
         if ( AV161WFProject.Fail() )
         {
            AV161WFProject.gxTpr_Wfprjname = AV154WFPrjName;
            AV161WFProject.gxTpr_Wfprjappnmspc = AV153WFPrjAppNmspc;
            // This is the same constant as AV217gxflowImpactVersion, so a new project is stamped
            // with the version that passed the check in S171.
            AV161WFProject.gxTpr_Wfprjver = "18.0.12";
            AV161WFProject.Save();
         }
         else
         {
            // An existing project only has its namespace refreshed. Its stored version and name
            // are left as they are.
            AV161WFProject.gxTpr_Wfprjappnmspc = AV153WFPrjAppNmspc;
            AV161WFProject.Save();
         }
         /* Execute user subroutine: 'PROCESS IMPACT_PROCESSES_HEADERS' */
         S201 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Collects every process header into AV58ALDANIXProcesses, mapping the process id to its UID.
      /// The loop relies on each header holding exactly name, id and UID, followed by two more
      /// reads that reach the next node. The loop ends at the first node not named
      /// project-process-header, including when the list is empty.
      /// </summary>
      protected void S201( )
      {
         /* 'PROCESS IMPACT_PROCESSES_HEADERS' Routine */
         returnInSub = false;
         // Positions the reader on the headers list. The first Read then moves to the first header
         // element, or to whatever follows an empty list.
         AV197xml.ReadType(1, "project-processes-headers");
         AV197xml.Read();
         // The loop test uses the current node name. When a header does not have exactly three
         // values followed by two closing reads, the reader moves out of step and the loop stops
         // early.
         while ( StringUtil.StrCmp(AV197xml.Name, "project-process-header") == 0 )
         {
            AV197xml.Read();
            AV149WFPrcName = StringUtil.Trim( AV197xml.Value);
            AV197xml.Read();
            // The id is parsed as a number and rounded before the int cast, so "42" gives 42.
            AV148WFPrcId = (int)(Math.Round(NumberUtil.Val( AV197xml.Value, "."), 18, MidpointRounding.ToEven));
            AV197xml.Read();
            AV14WFPrcUID = StringUtil.Trim( AV197xml.Value);
            // The key is the id formatted as six characters with no decimals and then trimmed. For
            // example, 42 becomes "    42" and then "42", so later lookups must use the same
            // trimmed text form.
            AV58ALDANIXProcesses.add(StringUtil.Trim( StringUtil.Str( (decimal)(AV148WFPrcId), 6, 0)), StringUtil.Trim( AV14WFPrcUID));
            // These two reads leave the current header's last value and end node, so the next loop
            // test sees the following header.
            AV197xml.Read();
            AV197xml.Read();
         }
      }

      /// <summary>
      /// The five flags below hold the command-line switches newVersion, setActive, debug, verbose
      /// and convert, stored by execute or executeSubmit for the steps to read.
      /// </summary>
      private short AV70newVersion ;
      private short AV83setActive ;
      private short AV39debug ;
      private short AV85verbose ;
      private short AV36convert ;
      private short AV45error ;
      private short AV220versionPartDB ;
      private short AV221versionPartImpact ;
      private short AV71numProcesses ;
      private short A767WFPrjPrcNumLstVer ;
      private short W767WFPrjPrcNumLstVer ;
      private short AV237GXLvl524 ;
      private short A1021WFPrcDefLastVerNum ;
      private short AV240GXLvl603 ;
      private short AV190WFTaskCod ;
      private short AV137WFNetTaskCod ;
      private short AV144WFNSTaskCod ;
      private short AV141WFNPTaskCod ;
      private short AV8WFAppParmIndex ;
      private short AV98WFCalId ;
      private short AV151WFPrefId ;
      private short AV12WFNotTplId ;
      private short AV11WFNotObjType ;
      private short AV13WFNotTrigger ;
      private short A85WFPrefId ;
      private short A756WFPrefDepId ;
      private short AV207WFLngOrd ;
      private short AV279GXLvl3237 ;
      private short A790WFPrefValOrder ;
      private short AV203mayorVersion ;
      private short AV204minorVersion ;
      private short A241WFTaskCod ;
      private short AV288GXLvl3407 ;
      private short AV305GXLvl3638 ;
      private short AV309GXLvl3750 ;
      private short AV310GXLvl3766 ;
      private short AV317GXLvl3853 ;
      private short A1033WFStartTaskCod ;
      private short A535WFNotTrigger ;
      private short A534WFNotObjType ;
      private short A532WFNotTplId ;
      private int AV148WFPrcId ;
      private int GX_INS136 ;
      private int A768WFPrjPrcLstVer ;
      private int A579WFPrjPrcActVer ;
      private int GX_INS138 ;
      private int W579WFPrjPrcActVer ;
      private int W768WFPrjPrcLstVer ;
      private int A1019WFPrcDefActVer ;
      private int A1020WFPrcDefLastVer ;
      private int AV150WFPrcVerId ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      private int GX_INS179 ;
      private int AV38currentProcess ;
      private int AV166WFRolCod ;
      private int AV214WFDynAppVersion ;
      private int AV212WFDynAppFldVersion ;
      private int AV56ALDANIXPrcId ;
      private int AV42EnginePrcId ;
      private int AV19WFRuleVersion ;
      private int AV245GXV1 ;
      private int AV246GXV2 ;
      private int AV247GXV3 ;
      private int AV248GXV4 ;
      private int AV249GXV5 ;
      private int AV250GXV6 ;
      private int AV251GXV7 ;
      private int AV252GXV8 ;
      private int AV253GXV9 ;
      private int AV254GXV10 ;
      private int AV255GXV11 ;
      private int AV256GXV12 ;
      private int AV257GXV13 ;
      private int AV258GXV14 ;
      private int AV259GXV15 ;
      private int AV260GXV16 ;
      private int AV261GXV17 ;
      private int AV262GXV18 ;
      private int AV263GXV19 ;
      private int AV264GXV20 ;
      private int AV265GXV21 ;
      private int AV266GXV22 ;
      private int AV267GXV23 ;
      private int AV268GXV24 ;
      private int AV269GXV25 ;
      private int AV270GXV26 ;
      private int AV271GXV27 ;
      private int AV272GXV28 ;
      private int AV274GXV29 ;
      private int AV278GXV30 ;
      private int GX_INS107 ;
      private int GX_INS132 ;
      private int AV280GXV31 ;
      private int AV281GXV32 ;
      private int AV282GXV33 ;
      private int AV285GXV34 ;
      private int AV304GXV35 ;
      private int AV307GXV36 ;
      private int AV308GXV37 ;
      private int A86WFRolCod ;
      private int AV311GXV38 ;
      private int AV59ALDANIXRoleId ;
      private int AV44EngineRoleId ;
      private int AV312GXV39 ;
      private int AV313GXV40 ;
      private int AV314GXV41 ;
      private int AV315GXV42 ;
      private int AV316GXV43 ;
      private int AV319GXV44 ;
      private int AV320GXV45 ;
      private int AV321GXV46 ;
      private int A1032WFStartPrcId ;
      private int AV323GXV47 ;
      private int AV325GXV49 ;
      private int AV326GXV50 ;
      private long AV66logLevel ;
      private long AV62i ;
      private long AV146WFNumeratorProcess ;
      private long AV108WFDocId ;
      private long AV107WFDocAppId ;
      private long AV33CATplId ;
      private long AV32CATplAppId ;
      private long AV30CACtypId ;
      private long AV27CACtypAppId ;
      private long AV82search ;
      private long AV37count ;
      private long cV37count ;
      private long AV147WFNumeratorRol ;
      private string AV52fileAbsName ;
      private string AV53fileName ;
      private string AV47errorMsg ;
      private string AV49errorTarget ;
      private string AV65log ;
      private string AV86version ;
      private string AV216gxflowDBVersion ;
      private string AV217gxflowImpactVersion ;
      private string AV46errorDetails ;
      private string AV153WFPrjAppNmspc ;
      private string AV14WFPrcUID ;
      private string A832WFPrjVer ;
      private string AV73oldWFPrjVer ;
      private string Gx_emsg ;
      private string AV198xmlValue ;
      private string A1018WFPrcDefUID ;
      private string A559WFPrcUID ;
      private string AV93WFAttId ;
      private string AV143WFNSPty ;
      private string AV140WFNPPty ;
      private string AV135WFNetAttId ;
      private string AV142WFNSAttId ;
      private string AV187WFTaskAttName ;
      private string AV20WFTaskAppPlatform ;
      private string AV21WFTaskAppType ;
      private string AV91WFAppUID ;
      private string AV213WFDynAppUID ;
      private string AV211WFDynAppFldUID ;
      private string AV18WFRuleUID ;
      private string AV17WFRulePrcUID ;
      private string AV10WFNotObjId ;
      private string AV128WFLngId ;
      private string A752WFPrefVis ;
      private string A237WFLngId ;
      private string A784WFPrefText ;
      private string AV200DBversion ;
      private string A317WFAppUID ;
      private string A318WFAppFullName ;
      private string AV88WFAppFullName ;
      private string GXt_char1 ;
      private string AV124WFEvnLisArg ;
      private string lV124WFEvnLisArg ;
      private string lV10WFNotObjId ;
      private string AV208ALDANIXPrcUID ;
      private string AV175WFRolUID ;
      private string A693WFRolUID ;
      private string A351WFPrcEnb ;
      private string A1034WFStartPrcEnb ;
      private string AV226wfcache ;
      private string A533WFNotObjId ;
      /// <summary>
      /// Cleared at the start of each step. ExecutePrivate reads it after every step to decide
      /// whether to stop.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Reset to true on each run of S171 and cleared only when a stored version part exceeds the
      /// importer's.
      /// </summary>
      private bool AV222versionOK ;
      private bool AV74overrideActivityRoles ;
      private bool GXt_boolean2 ;
      private bool AV50exit ;
      private bool n559WFPrcUID ;
      private bool AV230CATplExists ;
      private bool AV64initializeGAM ;
      private bool AV55firstTime ;
      private string AV16WFRuleCode ;
      private string AV15WFPrcXML ;
      private string AV41directoryName ;
      private string AV154WFPrjName ;
      private string AV149WFPrcName ;
      private string A248WFPrjName ;
      private string AV72oldWFPrjName ;
      private string A316WFPrcPrjName ;
      private string A262WFPrjPrcName ;
      private string W248WFPrjName ;
      private string W262WFPrjPrcName ;
      private string A1022WFPrcDefName ;
      private string A239WFPrcName ;
      private string AV104WFCatId ;
      private string A83WFPrefValue ;
      private string A757WFPrefDepVal ;
      private string AV9WFLngDsc ;
      private string A238WFLngDsc ;
      private string A785WFPrefVal ;
      private string A244WFRolDsc ;
      private string AV168WFRolDsc ;
      private string AV224CATplBlob ;
      private GeneXus.Utils.CacheAPI AV225cache ;
      /// <summary>
      /// The single forward-only reader shared by all steps from S131 onward. Its position carries
      /// the state between them.
      /// </summary>
      private GeneXus.XML.GXXMLReader AV197xml ;
      private GeneXus.XML.GXXMLWriter AV199xmlWriter ;
      private GxFile AV51file ;
      private GxDirectory AV40directory ;
      private GeneXus.Utils.GxRegexMatch AV205match ;
      private GeneXus.Utils.GxUnknownObjectCollection AV206matches ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These two lists hold the version parts produced by the split in S171 and are read with
      /// 1-based indexes.
      /// </summary>
      private GeneXus.Utils.GxSimpleCollection<string> AV218splitDB ;
      private GeneXus.Utils.GxSimpleCollection<string> AV219splitImpact ;
      private SdtTWFProject AV161WFProject ;
      /// <summary>
      /// Maps each exported process id, as trimmed text, to its UID as filled by S201.
      /// </summary>
      private SdtWFDictionary AV58ALDANIXProcesses ;
      private IDataStoreProvider pr_default ;
      private string[] P009W2_A832WFPrjVer ;
      private string[] P009W2_A248WFPrjName ;
      private string[] P009W5_A248WFPrjName ;
      private short[] P009W5_A767WFPrjPrcNumLstVer ;
      private int[] P009W5_A768WFPrjPrcLstVer ;
      private int[] P009W5_A579WFPrjPrcActVer ;
      private string[] P009W5_A262WFPrjPrcName ;
      private SdtTWFProcess AV159WFProcess ;
      private GXBCCollection<SdtTWFProcess> AV160WFProcesses ;
      private int[] P009W10_A1019WFPrcDefActVer ;
      private string[] P009W10_A1018WFPrcDefUID ;
      private string[] P009W10_A248WFPrjName ;
      private string[] P009W10_A1022WFPrcDefName ;
      private int[] P009W10_A1020WFPrcDefLastVer ;
      private short[] P009W10_A1021WFPrcDefLastVerNum ;
      private string[] P009W14_A559WFPrcUID ;
      private bool[] P009W14_n559WFPrcUID ;
      private int[] P009W14_A243WFPrcId ;
      private string[] P009W15_A316WFPrcPrjName ;
      private string[] P009W15_A239WFPrcName ;
      private string[] P009W15_A559WFPrcUID ;
      private bool[] P009W15_n559WFPrcUID ;
      private int[] P009W15_A256WFPrcVerId ;
      private int[] P009W15_A243WFPrcId ;
      private SdtWFDictionary AV43EngineProcesses ;
      private SdtWFDictionary AV223processVersions ;
      private int[] P009W18_A243WFPrcId ;
      private string[] P009W18_A559WFPrcUID ;
      private bool[] P009W18_n559WFPrcUID ;
      private string[] P009W18_A239WFPrcName ;
      private SdtTWFAttributes AV164WFRelData ;
      private GXBCCollection<SdtTWFAttributes> AV165WFRelDatas ;
      private SdtTWFTask AV178WFTask ;
      private GXBCCollection<SdtTWFTask> AV194WFTasks ;
      private SdtTWFStartTimer AV228WFStartTimer ;
      private GXBCCollection<SdtTWFStartTimer> AV229WFStartTimers ;
      private SdtTWFTask_Level1Item AV179WFTask1 ;
      private SdtTWFTask_Level2Item AV180WFTask2 ;
      private SdtTWFTask_Level3Item AV181WFTask3 ;
      private SdtTWFTask_Level4Item AV182WFTask4 ;
      private SdtTWFNetwork AV130WFNet ;
      private GXBCCollection<SdtTWFNetwork> AV136WFNets ;
      private SdtTWFNetwork1 AV131WFNet1 ;
      private GXBCCollection<SdtTWFNetwork1> AV132WFNet1s ;
      private SdtTWFNetwork2 AV133WFNet2 ;
      private GXBCCollection<SdtTWFNetwork2> AV134WFNet2s ;
      private SdtTWFAttMap AV94WFAttMap ;
      private GXBCCollection<SdtTWFAttMap> AV95WFAttMaps ;
      private SdtTWFTaskAttributes AV188WFTaskAttribute ;
      private GXBCCollection<SdtTWFTaskAttributes> AV189WFTaskAttributes ;
      private SdtTWFDocuments AV114WFDocument ;
      private GXBCCollection<SdtTWFDocuments> AV115WFDocuments ;
      private SdtTWFDocTskRol AV111WFDocTaskRol ;
      private GXBCCollection<SdtTWFDocTskRol> AV113WFDocTaskRols ;
      private SdtTWFDocTskRol_Level1Item AV112WFDocTaskRolAction ;
      private SdtTWFTaskApp AV183WFTaskApplication ;
      private GXBCCollection<SdtTWFTaskApp> AV186WFTaskApplications ;
      private SdtTWFTaskAppMap AV184WFTaskApplicationMap ;
      private GXBCCollection<SdtTWFTaskAppMap> AV185WFTaskApplicationMaps ;
      private SdtTWFTaskDynAppMap AV191WFTaskDynAppMap ;
      private GXBCCollection<SdtTWFTaskDynAppMap> AV192WFTaskDynAppMaps ;
      private SdtTCATpl AV31CATpl ;
      private GXBCCollection<SdtTCATpl> AV34CATpls ;
      private SdtTCACtyp AV28CACType ;
      private GXBCCollection<SdtTCACtyp> AV29CACTypes ;
      private SdtTWFRoles AV170WFRole ;
      private GXBCCollection<SdtTWFRoles> AV171WFRoles ;
      private SdtWFSDTHashDoubleItem AV61hashRoleItem ;
      private GXBaseCollection<SdtWFSDTHashDoubleItem> AV81RoleIds ;
      private SdtTWFRolHier AV172WFRolHier ;
      private GXBCCollection<SdtTWFRolHier> AV174WFRolHiers ;
      private SdtTWFRolHier_Level1Item AV173WFRolHier1 ;
      private SdtTWFEvnListeners AV126WFEvnListener ;
      private GXBCCollection<SdtTWFEvnListeners> AV127WFEvnListeners ;
      private SdtTWFEvnListeners_Parameters AV125WFEvnLisParm ;
      private SdtTWFCalendars AV96WFCalendar ;
      private GXBCCollection<SdtTWFCalendars> AV97WFCalendars ;
      private SdtTWFCategories AV102WFCategory ;
      private GXBCCollection<SdtTWFCategories> AV101WFCategories ;
      private SdtTWFCategories_Level1 AV103WFCategory1 ;
      private SdtTWFPreferences AV77preference ;
      private GXBCCollection<SdtTWFPreferences> AV78preferences ;
      private SdtTWFApp AV22application ;
      private GXBCCollection<SdtTWFApp> AV23applications ;
      private SdtTWFApp_WFAppParm AV89WFAppParm ;
      private SdtTWFRule AV176WFRule ;
      private GXBCCollection<SdtTWFRule> AV177WFRules ;
      private SdtTWFDynApp AV116WFDynApp ;
      private GXBCCollection<SdtTWFDynApp> AV122WFDynApps ;
      private SdtTWFDynAppFields AV117WFDynAppField ;
      private GXBCCollection<SdtTWFDynAppFields> AV118WFDynAppFields ;
      private SdtTWFNotificationTemplates AV195WFTemplate ;
      private GXBCCollection<SdtTWFNotificationTemplates> AV196WFTemplates ;
      private SdtTWFNotifications AV138WFNotification ;
      private GXBCCollection<SdtTWFNotifications> AV139WFNotifications ;
      private GeneXus.Utils.GxSimpleCollection<string> AV129WFLngIds ;
      private GXBCCollection<SdtTWFProjProcess> AV163WFProjProcesses ;
      private GXBaseCollection<SdtMessages_Message> AV48errorMsgs ;
      private short[] P009W22_A85WFPrefId ;
      private string[] P009W22_A83WFPrefValue ;
      private short[] P009W23_A756WFPrefDepId ;
      private string[] P009W23_A757WFPrefDepVal ;
      private string[] P009W23_A752WFPrefVis ;
      private short[] P009W23_A85WFPrefId ;
      private string[] P009W25_A237WFLngId ;
      private string[] P009W28_A237WFLngId ;
      private int[] P009W31_A243WFPrcId ;
      private string[] P009W31_A239WFPrcName ;
      private string[] P009W32_A239WFPrcName ;
      private short[] P009W32_A241WFTaskCod ;
      private int[] P009W32_A243WFPrcId ;
      private SdtTWFTaskApp AV68migrateWFTaskApplication ;
      private int[] P009W33_A243WFPrcId ;
      private string[] P009W33_A239WFPrcName ;
      private string[] P009W34_A239WFPrcName ;
      private short[] P009W34_A241WFTaskCod ;
      private int[] P009W34_A243WFPrcId ;
      private SdtTWFTaskAppMap AV69migrateWFTaskApplicationMap ;
      private string[] P009W35_A317WFAppUID ;
      private string[] P009W35_A318WFAppFullName ;
      private long[] P009W36_AV37count ;
      private string[] P009W51_A1018WFPrcDefUID ;
      private int[] P009W51_A1020WFPrcDefLastVer ;
      private string[] P009W52_A559WFPrcUID ;
      private bool[] P009W52_n559WFPrcUID ;
      private int[] P009W52_A243WFPrcId ;
      private int[] P009W52_A256WFPrcVerId ;
      private string[] P009W52_A316WFPrcPrjName ;
      private string[] P009W54_A693WFRolUID ;
      private int[] P009W54_A86WFRolCod ;
      private string[] P009W54_A244WFRolDsc ;
      private string[] P009W56_A244WFRolDsc ;
      private int[] P009W56_A86WFRolCod ;
      private string[] P009W56_A693WFRolUID ;
      private SdtWFDictionary AV215ALDANIXToEngineRoleCache ;
      private string[] P009W58_A559WFPrcUID ;
      private bool[] P009W58_n559WFPrcUID ;
      private int[] P009W58_A256WFPrcVerId ;
      private int[] P009W58_A243WFPrcId ;
      private short[] P009W59_A241WFTaskCod ;
      private int[] P009W59_A243WFPrcId ;
      private int[] P009W59_A86WFRolCod ;
      private SdtTWFNumerator AV24BC_Numerator_PRJ ;
      private SdtTWFNumerator AV25BC_Numerator_ROL ;
      private int[] P009W60_A243WFPrcId ;
      private int[] P009W60_A1032WFStartPrcId ;
      private string[] P009W60_A351WFPrcEnb ;
      private string[] P009W60_A1034WFStartPrcEnb ;
      private short[] P009W60_A1033WFStartTaskCod ;
      private GeneXus.Utils.SdtMessages_Message AV67message ;
      private SdtTWFDocActions AV106WFDocActions ;
      private SdtTWFEvnTypes AV123WFEventTypes ;
      private SdtTCAApp AV26CAApp ;
      private SdtTCATypes AV35CATypes ;
      private GeneXus.Utils.GxSimpleCollection<string> AV324GXV48 ;
      private short[] P009W62_A535WFNotTrigger ;
      private short[] P009W62_A534WFNotObjType ;
      private string[] P009W62_A533WFNotObjId ;
      private short[] P009W62_A532WFNotTplId ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Name of the data store for the GXflow tables. It is read from configuration on first use
      /// and cached, and falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Database schema for GXflow tables, read once from configuration. A missing key gives an
      /// empty string.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Value of the GXflowDeclareRI setting, read once and cached. A missing key gives an empty
      /// string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Prefix for schema-qualified table names. For example, a schema of "WF" gives "WF.", and no
      /// schema gives an empty prefix so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
   }

}
