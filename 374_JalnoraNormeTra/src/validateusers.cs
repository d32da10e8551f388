/*
 * Groups several small procedures used around login and licensing. validateusers blocks surplus
 * GAM users once the active user count passes an authorized limit, and checkuserslimit reports
 * whether the user count still fits that limit. contextclear blanks the session's Context entry,
 * openpopup opens a browser window, and loginok finishes a login by setting up the UI context and
 * redirecting. Each procedure follows one pattern: a constructor either builds and owns a context
 * or reuses the caller's, execute copies inputs into fields, initialize allocates the working
 * objects, executePrivate does the work and ends in cleanup, and executeSubmit queues the same
 * work on a new instance.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.IO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Http;
using Jalnora.NormeTra.Common;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Mail;
   using GeneXus.Http;
   using GeneXus.Security;
   using GeneXus.Web;
   using GeneXus.HttpHandlerFactory;
   using GeneXus.Reorg;
   using GeneXus.Page;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using GeneXus.Deploy.AzureCloud;
   using System.Web.UI;
   using GeneXus.Application;
   using GeneXus.Services;
   using System.Xml.Serialization;
   using System.Web.SessionState;
   using System.Web.Security;
   using System.Web.Profile;
   using System.Web.UI.WebControls.WebParts;
   using System.Web.UI.HtmlControls;
   /// <summary>
   /// Enforces the user limit. On a secure server with a limit below 1000, it blocks active users
   /// in list order, skipping the first administrator, until the count of unblocked users no longer
   /// exceeds the limit. aP0_isOK comes back false only when saving a blocked user fails.
   /// </summary>
   public class validateusers : GXProcedure
   {
      public validateusers( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         // Looks up the three named data stores on the new context. The matching
         // DataStoreProviders are built later, in initialize.
         dsGXSVer2 = this.context.GetDataStore("GXSVer2");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public validateusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// isOK starts false, and executePrivate sets it to true before any user is checked.
      /// </summary>
      public void execute( out bool aP0_isOK )
      {
         this.AV18isOK = false ;
         initialize();
         executePrivate();
         aP0_isOK=this.AV18isOK;
      }

      public bool executeUdp( )
      {
         execute(out aP0_isOK);
         return AV18isOK ;
      }

      public void executeSubmit( out bool aP0_isOK )
      {
         validateusers objvalidateusers;
         objvalidateusers = new validateusers();
         objvalidateusers.AV18isOK = false ;
         objvalidateusers.context.SetSubmitInitialConfig(context);
         objvalidateusers.initialize();
         Submit( executePrivateCatch,objvalidateusers);
         aP0_isOK=this.AV18isOK;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validateusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Fetches the application context into a temporary and copies it back. Its Issecureserver
         // flag decides below whether the limit is enforced at all.
         GXt_SdtGxContext1 = GxContext;
         new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         // Points the GAM repository at its server. The repository's last errors seed
         // AV10GAMError, which later also collects save failures.
         new Jalnora.NormeTra.gamsetrepositoryserver(context ).execute( out  AV23GAMRepository) ;
         AV10GAMError = AV23GAMRepository.getlasterrors();
         AV18isOK = true;
         // Enforcement runs only on a secure server and only when the authorized count is below
         // 1000. Otherwise the else branch leaves isOK true and nothing is blocked.
         if ( ( GxContext.gxTpr_Issecureserver ) && ( AV20ProtectionHelper.gxTpr_Usersdorveliaauthorized < 1000 ) )
         {
            // First pass: every active, not deleted, not blocked user. Its count is the number the
            // loop must bring down to the authorized limit.
            AV14GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
            AV14GAMUserFilter.gxTpr_Isactive = "T";
            AV14GAMUserFilter.gxTpr_Isdeleted = "F";
            AV14GAMUserFilter.gxTpr_Isblocked = "F";
            AV15GAMUsers = AV23GAMRepository.getusers(ref  AV14GAMUserFilter, out  AV10GAMError) ;
            AV9counter = AV15GAMUsers.Count;
            AV19iterator = 1;
            // An empty list is written to the log file. LOGERROR clears returnInSub, so the run
            // carries on past this check.
            if ( AV15GAMUsers.Count < 1 )
            {
               AV22errorSec = "GAMUsers.Count is 0";
               /* Execute user subroutine: 'LOGERROR' */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // Second pass: a fresh filter for users holding role id 2, with the same active, not
            // blocked and not deleted conditions, fetched through getusersorderby with order code
            // 3.
            AV14GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
            AV14GAMUserFilter.gxTpr_Roleid = (long)(NumberUtil.Val( "2", "."));
            AV14GAMUserFilter.gxTpr_Isactive = "T";
            AV14GAMUserFilter.gxTpr_Isblocked = "F";
            AV14GAMUserFilter.gxTpr_Isdeleted = "F";
            AV16GAMUsersAdmin = AV23GAMRepository.getusersorderby(ref  AV14GAMUserFilter, (short)(3), out  AV10GAMError) ;
            if ( AV16GAMUsersAdmin.Count < 1 )
            {
               AV22errorSec = "GAMUsersAdmin.Count is 0";
               /* Execute user subroutine: 'LOGERROR' */
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // The first item of that list is the one user the loop below never blocks; GAM
            // collections are 1-based.
            AV11GAMFirstAdmin = ((GeneXus.Programs.genexussecurity.SdtGAMUser)AV16GAMUsersAdmin.Item(1));
            // Walks AV15GAMUsers from position 1. It blocks each user whose GUID differs from the
            // first admin's and lowers the count with each block, until the count is no longer
            // above the limit. Example with 5 users, limit 3 and the admin at position 2: position
            // 1 is blocked (count 4), position 2 is skipped, position 3 is blocked (count 3), and
            // the loop stops with two users blocked.
            while ( AV9counter > AV20ProtectionHelper.gxTpr_Usersdorveliaauthorized )
            {
               // Logs when the position has moved past the current count value. As with the other
               // LOGERROR calls, the loop continues afterwards.
               if ( AV19iterator > AV9counter )
               {
                  AV22errorSec = "iterator > counter";
                  /* Execute user subroutine: 'LOGERROR' */
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
               AV13GAMUser = ((GeneXus.Programs.genexussecurity.SdtGAMUser)AV15GAMUsers.Item(AV19iterator));
               // GUIDs are compared as strings. A match means this is the first admin, who is kept
               // and not counted down.
               if ( StringUtil.StrCmp(AV13GAMUser.gxTpr_Guid, AV11GAMFirstAdmin.gxTpr_Guid) != 0 )
               {
                  /* Execute user subroutine: 'DEACTIVATE_USER' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // A failed save stops the walk at once and leaves isOK false. The commit below
                  // still runs for the users blocked so far.
                  if ( ! AV18isOK )
                  {
                     if (true) break;
                  }
                  // Only a block lowers the count; skipping the admin just advances the position.
                  AV9counter = (int)(AV9counter-1);
               }
               AV19iterator = (int)(AV19iterator+1);
            }
            // Commits the default store once after the walk, whether it ended by reaching the
            // limit or by a failed save.
            context.CommitDataStores("validateusers",pr_default);
         }
         else
         {
            AV18isOK = true;
         }
         cleanup();
      }

      /// <summary>
      /// Reloads the current user by GUID before setting Isblocked, so the save writes over the
      /// stored record. On failure it clears isOK and appends the first item of the user's error
      /// list to AV10GAMError.
      /// </summary>
      protected void S111( )
      {
         /* 'DEACTIVATE_USER' Routine */
         returnInSub = false;
         AV13GAMUser.load( AV13GAMUser.gxTpr_Guid);
         AV13GAMUser.gxTpr_Isblocked = true;
         AV13GAMUser.save();
         if ( AV13GAMUser.fail() )
         {
            AV18isOK = false;
            AV10GAMError.Add(AV13GAMUser.geterrors().Item(1), 0);
         }
      }

      /// <summary>
      /// Writes AV22errorSec to the source path ..\GAMValidation.log, resolved against the physical
      /// path given to GxFile in initialize, and creates the file first if it does not exist.
      /// returnInSub is always left false.
      /// </summary>
      protected void S121( )
      {
         /* 'LOGERROR' Routine */
         returnInSub = false;
         AV21File.Source = "..\\GAMValidation.log";
         if ( ! AV21File.Exists() )
         {
            AV21File.Create();
         }
         AV21File.OpenWrite("");
         AV21File.WriteLine( AV22errorSec);
         AV21File.Close();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Allocates every working object on each run, so earlier runs leave no users, filters or
         // errors behind. The three providers are built over the empty cursor lists of the helper
         // classes below.
         GxContext = new Jalnora.NormeTra.SdtGxContext( context);
         GXt_SdtGxContext1 = new Jalnora.NormeTra.SdtGxContext( context);
         AV23GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         // The protection helper is created new here. Its Usersdorveliaauthorized value is the
         // limit that both the guard and the loop compare against.
         AV20ProtectionHelper = new Jalnora.NormeTra.SdtProtectionHelper( context);
         AV14GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
         AV15GAMUsers = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
         AV22errorSec = "";
         AV16GAMUsersAdmin = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
         AV11GAMFirstAdmin = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV13GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV21File = new GxFile(context.GetPhysicalPath());
         pr_gxsver2 = new GeneXus.Data.NTier.DataStoreProvider(context, new validateusers__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new validateusers__gam(),
            new Object[][] {
            }
         );
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new validateusers__default(),
            new Object[][] {
            }
         );
      }

      /// <summary>
      /// Number of unblocked users still counted against the limit; each block lowers it by one.
      /// </summary>
      private int AV9counter ;
      /// <summary>
      /// 1-based position in AV15GAMUsers.
      /// </summary>
      private int AV19iterator ;
      private string AV22errorSec ;
      private bool AV18isOK ;
      /// <summary>
      /// Cleared by each subroutine; callers stop the run only if it is true after the call.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP0_isOK ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV15GAMUsers ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV16GAMUsersAdmin ;
      private GxFile AV21File ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV23GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV11GAMFirstAdmin ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV13GAMUser ;
      private GeneXus.Programs.genexussecurity.SdtGAMUserFilter AV14GAMUserFilter ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtProtectionHelper AV20ProtectionHelper ;
   }

   /// <summary>
   /// Empty cursor helper for the GXSVER2 store, used by pr_gxsver2.
   /// </summary>
   public class validateusers__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GXSVER2";
      }

      public validateusers__gxsver2( )
      {
      }

      void  IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Empty cursor helper for the GAM store, used by pr_gam.
   /// </summary>
   public class validateusers__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public validateusers__gam( )
      {
      }

      void  IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Empty cursor helper for the default store, used by pr_default, the provider that
   /// CommitDataStores commits.
   /// </summary>
   public class validateusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[]{
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public validateusers__default( )
      {
      }

      void  IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Reports whether the number of active, not deleted, not blocked GAM users fits the authorized
   /// limit. Off a secure server it always answers true.
   /// </summary>
   public class checkuserslimit : GXProcedure
   {
      public checkuserslimit( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public checkuserslimit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP0_exceeded picks the comparison. True lets the count equal the limit; false requires
      /// room for at least one more user.
      /// </summary>
      public void execute( bool aP0_exceeded ,
                           out bool aP1_result )
      {
         this.AV8exceeded = aP0_exceeded;
         this.AV15result = false ;
         initialize();
         executePrivate();
         aP1_result=this.AV15result;
      }

      public bool executeUdp( bool aP0_exceeded )
      {
         execute(aP0_exceeded, out aP1_result);
         return AV15result ;
      }

      public void executeSubmit( bool aP0_exceeded ,
                                 out bool aP1_result )
      {
         checkuserslimit objcheckuserslimit;
         objcheckuserslimit = new checkuserslimit();
         objcheckuserslimit.AV8exceeded = aP0_exceeded;
         objcheckuserslimit.AV15result = false ;
         objcheckuserslimit.context.SetSubmitInitialConfig(context);
         objcheckuserslimit.initialize();
         Submit( executePrivateCatch,objcheckuserslimit);
         aP1_result=this.AV15result;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((checkuserslimit)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_SdtGxContext1 = GxContext;
         new Jalnora.NormeTra.contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         // Connects GAM to the NormeTra repository before reading users; the success flag goes to
         // AV16isOK.
         AV16isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV9GAMError);
         if ( GxContext.gxTpr_Issecureserver )
         {
            AV10GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
            AV10GAMUserFilter.gxTpr_Isactive = "T";
            AV10GAMUserFilter.gxTpr_Isdeleted = "F";
            AV10GAMUserFilter.gxTpr_Isblocked = "F";
            AV11GAMUsers = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getusers(ref  AV10GAMUserFilter, out  AV9GAMError) ;
            // Example with limit 10 and 10 users: exceeded true compares 10 >= 10 and gives true,
            // while exceeded false compares 10 > 10 and gives false. With 9 users both give true.
            if ( AV8exceeded )
            {
               if ( AV13ProtectionHelper.gxTpr_Usersdorveliaauthorized >= AV11GAMUsers.Count )
               {
                  AV15result = true;
               }
               else
               {
                  AV15result = false;
               }
            }
            else
            {
               if ( AV13ProtectionHelper.gxTpr_Usersdorveliaauthorized > AV11GAMUsers.Count )
               {
                  AV15result = true;
               }
               else
               {
                  AV15result = false;
               }
            }
         }
         else
         {
            // Without a secure server the limit is not checked.
            AV15result = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GxContext = new Jalnora.NormeTra.SdtGxContext( context);
         GXt_SdtGxContext1 = new Jalnora.NormeTra.SdtGxContext( context);
         AV9GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV10GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
         AV11GAMUsers = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
         AV13ProtectionHelper = new Jalnora.NormeTra.SdtProtectionHelper( context);
      }

      private bool AV8exceeded ;
      private bool AV15result ;
      private bool AV16isOK ;
      private bool aP1_result ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMError ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV11GAMUsers ;
      private GeneXus.Programs.genexussecurity.SdtGAMUserFilter AV10GAMUserFilter ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtProtectionHelper AV13ProtectionHelper ;
   }

   /// <summary>
   /// Clears the web session's Context entry by storing an empty string under that key.
   /// </summary>
   public class contextclear : GXProcedure
   {
      public contextclear( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public contextclear( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         contextclear objcontextclear;
         objcontextclear = new contextclear();
         objcontextclear.context.SetSubmitInitialConfig(context);
         objcontextclear.initialize();
         Submit( executePrivateCatch,objcontextclear);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextclear)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9WebSession.Set("Context", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The session comes from whichever context the constructor set up, so with a
         // caller-supplied context it is the caller's session that gets cleared.
         AV9WebSession = context.GetSession();
      }

      private GeneXus.Http.IGxSession AV9WebSession ;
   }

   /// <summary>
   /// Opens a new browser window on the given URL, with the given size and resize behaviour,
   /// through the context.
   /// </summary>
   public class openpopup : GXProcedure
   {
      public openpopup( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public openpopup( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Url ,
                           short aP1_Height ,
                           short aP2_Width ,
                           bool aP3_Autoresize )
      {
         this.AV8Url = aP0_Url;
         this.AV10Height = aP1_Height;
         this.AV11Width = aP2_Width;
         this.AV12Autoresize = aP3_Autoresize;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_Url ,
                                 short aP1_Height ,
                                 short aP2_Width ,
                                 bool aP3_Autoresize )
      {
         openpopup objopenpopup;
         objopenpopup = new openpopup();
         objopenpopup.AV8Url = aP0_Url;
         objopenpopup.AV10Height = aP1_Height;
         objopenpopup.AV11Width = aP2_Width;
         objopenpopup.AV12Autoresize = aP3_Autoresize;
         objopenpopup.context.SetSubmitInitialConfig(context);
         objopenpopup.initialize();
         Submit( executePrivateCatch,objopenpopup);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((openpopup)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9window.Url = AV8Url;
         // The short height and width widen to int without loss.
         AV9window.Height = (int)(AV10Height);
         AV9window.Width = (int)(AV11Width);
         // GXWindow takes Autoresize as an int, so the flag becomes 1 or 0.
         AV9window.Autoresize = AV12Autoresize ? 1 : 0;
         context.NewWindow(AV9window);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // A fresh window object is made on each run, so no settings carry over from a previous
         // call.
         AV9window = new GeneXus.Application.GXWindow();
      }

      private string AV8Url ;
      private short AV10Height ;
      private short AV11Width ;
      private bool AV12Autoresize ;
      private GeneXus.Application.GXWindow AV9window ;
   }

   /// <summary>
   /// Finishes a login. It looks up the GAM user by authentication type and name, sets up the UI
   /// context for a found user, then redirects either to the requested local URL or to
   /// dashboard.aspx.
   /// </summary>
   public class loginok : GXProcedure
   {
      public loginok( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public loginok( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_AuthenticationType ,
                           string aP1_UserName ,
                           string aP2_redirectURL )
      {
         this.AV8AuthenticationType = aP0_AuthenticationType;
         this.AV17UserName = aP1_UserName;
         this.AV19redirectURL = aP2_redirectURL;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_AuthenticationType ,
                                 string aP1_UserName ,
                                 string aP2_redirectURL )
      {
         loginok objloginok;
         objloginok = new loginok();
         objloginok.AV8AuthenticationType = aP0_AuthenticationType;
         objloginok.AV17UserName = aP1_UserName;
         objloginok.AV19redirectURL = aP2_redirectURL;
         objloginok.context.SetSubmitInitialConfig(context);
         objloginok.initialize();
         Submit( executePrivateCatch,objloginok);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((loginok)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV18GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getuserbylogin(AV8AuthenticationType, AV17UserName, out  AV10GAMError) ;
         // A user counts as found only when both GUID and name are non-empty after trailing spaces
         // are trimmed. Otherwise the UI context is not set up, but the redirect below still
         // happens.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18GAMUser.gxTpr_Guid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18GAMUser.gxTpr_Name)) )
         {
            new Jalnora.NormeTra.contextsetui(context ).execute(  ref AV14UIContext) ;
         }
         // Empty targets, and any target IsLocalUrl rejects, go to dashboard.aspx instead of the
         // requested URL.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19redirectURL)) || ! IsLocalUrl( AV19redirectURL) )
         {
            CallWebObject(formatLink("dashboard.aspx") );
            // wjLocDisableFrm is set to 1 on this branch and to 0 on the other.
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // Before redirecting, writes the cookie named by the localized "callback" message with
            // an empty value and an expiry two years after today's date.
            AV20ok = Convert.ToBoolean( context.SetCookie( context.GetMessage( "callback", ""), "", "", DateTimeUtil.AddYr( Gx_date, 2), "", 0));
            CallWebObject(formatLink(AV19redirectURL) );
            context.wjLocDisableFrm = 0;
         }
         cleanup();
      }

      private static bool IsLocalUrl( string url )
      {
         string trimmed = url.Trim();
         foreach ( char c in trimmed )
         {
            if ( c < ' ' || c == '\\' )
            {
               return false;
            }
         }
         if ( trimmed.StartsWith("//") )
         {
            return false;
         }
         Uri absolute;
         return ! Uri.TryCreate(trimmed, UriKind.Absolute, out absolute);
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV18GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV14UIContext = new Jalnora.NormeTra.SdtUIContext( context);
         // Gx_date ends up holding today's date from the context, and the redirect cookie's
         // two-year expiry is counted from it.
         Gx_date = DateTime.MinValue;
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      private string AV8AuthenticationType ;
      private string AV17UserName ;
      private DateTime Gx_date ;
      private bool AV20ok ;
      private string AV19redirectURL ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV18GAMUser ;
      private SdtUIContext AV14UIContext ;
   }

}
