/*
 * Fetches a GAM repository connections file for one repository and writes it as connection.gam
 * into a given directory, reporting success and an error text through out parameters. Callers come
 * in through execute, executeUdp, or Main and executeCmdLine from the command line, and each path
 * ends in execute. execute seeds the output fields, calls initialize to build the GAM object,
 * error list and XML writer, and then runs executePrivate. executePrivate asks GAM for the file
 * with the supplied user and password, writes the returned text on success, and otherwise stores a
 * fixed failure message. Results go back only through the instance fields that execute copies out.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs.genexussecurity;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// A runnable procedure; whether it was built with or without a context decides, through IsMain,
   /// whether cleanup closes the connections.
   /// </summary>
   public class acmdgamwriteconnectionfile : GXProcedure
   {
      public acmdgamwriteconnectionfile( )
      {
         // Standalone use: creates and owns its own context and data stores, so IsMain is set and
         // cleanup will close the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public acmdgamwriteconnectionfile( IGxContext context )
      {
         // Embedded use: shares the caller's context, and IsMain stays false so the caller keeps
         // ownership of the connections.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_User ,
                           string aP1_Password ,
                           string aP2_dorveliaPath ,
                           out bool aP3_IsOK ,
                           out string aP4_Error ,
                           out short aP5_ErrorCode )
      {
         // Outputs start as failed, empty and 0; initialize must run before executePrivate because
         // it creates the GAM object, error list and writer that executePrivate uses.
         this.AV23User = aP0_User;
         this.AV21Password = aP1_Password;
         this.AV19dorveliaPath = aP2_dorveliaPath;
         this.AV20IsOK = false ;
         this.AV8Error = "" ;
         this.AV9ErrorCode = 0 ;
         initialize();
         executePrivate();
         // Results are read back from the fields that executePrivate set.
         aP3_IsOK=this.AV20IsOK;
         aP4_Error=this.AV8Error;
         aP5_ErrorCode=this.AV9ErrorCode;
      }

      public short executeUdp( string aP0_User ,
                               string aP1_Password ,
                               string aP2_dorveliaPath ,
                               out bool aP3_IsOK ,
                               out string aP4_Error )
      {
         // The error code's out slot is the aP5_ErrorCode field, so the code reaches the caller
         // only as the return value.
         execute(aP0_User, aP1_Password, aP2_dorveliaPath, out aP3_IsOK, out aP4_Error, out aP5_ErrorCode);
         return AV9ErrorCode ;
      }

      /// <summary>
      /// These two overrides declare that integrated security applies to this procedure at the high
      /// level.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      public static int Main( string[] args )
      {
         try
         {
            // Configuration switches are parsed out of args first and the rest go to
            // executeCmdLine; any exception is logged to the event log and console, and the
            // process returns 1.
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new acmdgamwriteconnectionfile().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
            Console.WriteLine(e.ToString());
            return 1 ;
         }
      }

      public int executeCmdLine( string[] args )
      {
         String gxfirstarg_aP0_User ;
         gxfirstarg_aP0_User = new string(' ', 0);
         String gxfirstarg_aP1_Password ;
         gxfirstarg_aP1_Password = new string(' ', 0);
         String gxfirstarg_aP2_dorveliaPath ;
         gxfirstarg_aP2_dorveliaPath = new string(' ', 0);
         Boolean gxfirstarg_aP3_IsOK ;
         gxfirstarg_aP3_IsOK = false;
         String gxfirstarg_aP4_Error ;
         gxfirstarg_aP4_Error = new string(' ', 0);
         short gxfirstarg_aP5_ErrorCode ;
         gxfirstarg_aP5_ErrorCode = 0;
         // Arguments are positional: user, password, directory, then the three outputs; each
         // missing position falls back to an empty string, false or 0, so a run with no arguments
         // calls execute with an empty user, password and directory.
         if ( 0 < args.Length )
         {
            gxfirstarg_aP0_User = ((String) (args[0]));
         }
         else
         {
            gxfirstarg_aP0_User = "";
         }
         if ( 1 < args.Length )
         {
            gxfirstarg_aP1_Password = ((String) (args[1]));
         }
         else
         {
            gxfirstarg_aP1_Password = "";
         }
         if ( 2 < args.Length )
         {
            gxfirstarg_aP2_dorveliaPath = ((String) (args[2]));
         }
         else
         {
            gxfirstarg_aP2_dorveliaPath = "";
         }
         if ( 3 < args.Length )
         {
            gxfirstarg_aP3_IsOK = GeneXus.Utils.BooleanUtil.Val(((String) (args[3])));
         }
         else
         {
            gxfirstarg_aP3_IsOK = false;
         }
         if ( 4 < args.Length )
         {
            gxfirstarg_aP4_Error = ((String) (args[4]));
         }
         else
         {
            gxfirstarg_aP4_Error = "";
         }
         if ( 5 < args.Length )
         {
            gxfirstarg_aP5_ErrorCode = (short)(GeneXus.Utils.NumberUtil.Val(((String) (args[5])), "."));
         }
         else
         {
            gxfirstarg_aP5_ErrorCode = 0;
         }
         this.execute(gxfirstarg_aP0_User,gxfirstarg_aP1_Password,gxfirstarg_aP2_dorveliaPath,out gxfirstarg_aP3_IsOK,out gxfirstarg_aP4_Error,out gxfirstarg_aP5_ErrorCode );
         // The exit code is the runtime's own and is not derived from the IsOK result.
         return GX.GXRuntime.ExitCode ;
      }

      void executePrivate( )
      {
         // A one-element filter list limits the request to the repository given by this Guid and
         // name; it replaces the list built in initialize.
         AV16GAMRepositoryConnectionFileFilters = new GXExternalCollection<SdtGAMRepositoryConnectionFileFilter>( context, "GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter", "Jalnora.NormeTra");
         AV15GAMRepositoryConnectionFileFilter = new SdtGAMRepositoryConnectionFileFilter(context);
         AV15GAMRepositoryConnectionFileFilter.gxTpr_Guid = context.GetMessage( "a9b30c7d-888a-45fa-9493-3f9aaadedae0", "");
         AV15GAMRepositoryConnectionFileFilter.gxTpr_Name = context.GetMessage( "NormeTra", "");
         AV16GAMRepositoryConnectionFileFilters.Add(AV15GAMRepositoryConnectionFileFilter, 0);
         // GAM receives the user and password and fills AV22TextXML and AV11GAMErrors by
         // reference; its returned flag becomes the IsOK output.
         AV20IsOK = AV10GAM.getconnectionsfile(AV23User, AV21Password, AV16GAMRepositoryConnectionFileFilters, ref  AV22TextXML, ref  AV11GAMErrors);
         if ( AV20IsOK )
         {
            // The file name is appended after a backslash, e.g. directory C:\data gives
            // C:\data\connection.gam and an empty directory gives \connection.gam; the text is
            // written raw, as GAM returned it.
            AV24xmlWriter.Open(AV19dorveliaPath+"\\connection.gam");
            AV24xmlWriter.WriteRawText(AV22TextXML);
            AV24xmlWriter.Close();
         }
         else
         {
            // Only item 1 of the GAM error list is shown, and only on the console; the Error
            // output is then replaced by a fixed message and ErrorCode stays 0, so callers learn
            // of failure from IsOK.
            AV8Error = ((SdtGAMError)AV11GAMErrors.Item(1)).gxTpr_Message;
            Console.WriteLine(AV8Error);
            AV8Error = context.GetMessage( "Could not change connections orden in connection.gam", "");
            AV9ErrorCode = 0;
         }
         // cleanup runs after both branches.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context; ExitApp is called in
         // either case.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty body; this procedure opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Builds every object executePrivate relies on, fresh for each call to execute.
      /// </summary>
      public override void initialize( )
      {
         AV8Error = "";
         AV16GAMRepositoryConnectionFileFilters = new GXExternalCollection<SdtGAMRepositoryConnectionFileFilter>( context, "GeneXus.Programs.genexussecurity.SdtGAMRepositoryConnectionFileFilter", "Jalnora.NormeTra");
         AV15GAMRepositoryConnectionFileFilter = new SdtGAMRepositoryConnectionFileFilter(context);
         AV22TextXML = "";
         AV11GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV10GAM = new SdtGAM(context);
         // The writer is given the context's physical path. The target itself comes from
         // AV19dorveliaPath.
         AV24xmlWriter = new GXXMLWriter(context.GetPhysicalPath());
      }

      /// <summary>
      /// Working copies of the parameters and outputs; execute copies them in before executePrivate
      /// and out after it.
      /// </summary>
      private short AV9ErrorCode ;
      private string AV23User ;
      private string AV21Password ;
      private string AV19dorveliaPath ;
      private string AV8Error ;
      /// <summary>
      /// Connections file text returned by GAM and written unchanged to disk.
      /// </summary>
      private string AV22TextXML ;
      private bool AV20IsOK ;
      private SdtGAM AV10GAM ;
      /// <summary>
      /// Target of executeUdp's out arguments; executeUdp returns AV9ErrorCode rather than reading
      /// these.
      /// </summary>
      private bool aP3_IsOK ;
      private string aP4_Error ;
      private short aP5_ErrorCode ;
      private GXXMLWriter AV24xmlWriter ;
      private GXExternalCollection<SdtGAMError> AV11GAMErrors ;
      private GXExternalCollection<SdtGAMRepositoryConnectionFileFilter> AV16GAMRepositoryConnectionFileFilters ;
      private SdtGAMRepositoryConnectionFileFilter AV15GAMRepositoryConnectionFileFilter ;
   }

}
