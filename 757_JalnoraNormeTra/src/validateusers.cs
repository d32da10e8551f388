/*
 * Keeps the number of active GAM users within an authorized count by blocking users. It runs only
 * when the server context is secure and the count from AV20ProtectionHelper is below 1000. It
 * lists active, unblocked, undeleted users from the repository and takes the first user of a
 * role-filtered, ordered list as the one user that is never blocked. S111 blocks one user and
 * records a failure in isOK and the error list, and S121 writes a diagnostic line to a log file.
 * The three data store helper classes define no cursors; pr_default serves only to commit the data
 * stores after the blocking loop.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Graphics;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.NormeTra
{
   public class validateusers : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: own context, data stores loaded, and IsMain set so cleanup closes
      /// the connections.
      /// </summary>
      public validateusers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public validateusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// isOK comes back true unless blocking a user fails.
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

      /// <summary>
      /// Submits the work on a fresh standalone instance. The out value is assigned from this
      /// instance's own isOK field.
      /// </summary>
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

      private void executePrivateCatch( object stateInfo )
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
         // Loads the current context into AV2GxContext through contextget, using GXt_SdtGxContext1
         // as the out buffer.
         GXt_SdtGxContext1 = AV2GxContext;
         new contextget(context ).execute(  out  GXt_SdtGxContext1) ;
         AV2GxContext = GXt_SdtGxContext1;
         // gamsetrepositoryserver supplies the repository that every later user query and save
         // goes through, and its last errors seed the error list.
         new gamsetrepositoryserver(context ).execute(  out  AV23GAMRepository) ;
         AV10GAMError = AV23GAMRepository.getlasterrors();
         AV18isOK = true;
         // Enforcement happens only on a secure server with an authorized count below 1000. Any
         // other case leaves isOK true and changes nothing.
         if ( AV2GxContext.gxTpr_Issecureserver && ( AV20ProtectionHelper.gxTpr_Usersdorveliaauthorized < 1000 ) )
         {
            // Counts the users that occupy a slot: active, not deleted and not blocked. The filter
            // flags are given as "T" and "F" strings.
            AV14GAMUserFilter = new SdtGAMUserFilter(context);
            AV14GAMUserFilter.gxTpr_Isactive = "T";
            AV14GAMUserFilter.gxTpr_Isdeleted = "F";
            AV14GAMUserFilter.gxTpr_Isblocked = "F";
            AV15GAMUsers = AV23GAMRepository.getusers(ref  AV14GAMUserFilter, out  AV10GAMError) ;
            AV9counter = AV15GAMUsers.Count;
            AV19iterator = 1;
            // An empty list is logged but does not stop the run, because S121 leaves returnInSub
            // false. With counter at 0, the blocking loop then does not run.
            if ( AV15GAMUsers.Count < 1 )
            {
               AV22errorSec = "GAMUsers.Count is 0";
               /* Execute user subroutine: 'LOGERROR' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // A fresh filter asks for active, unblocked, undeleted users with role id 2, and
            // getusersorderby applies order 3. The first user returned is kept out of blocking.
            AV14GAMUserFilter = new SdtGAMUserFilter(context);
            AV14GAMUserFilter.gxTpr_Roleid = (long)(NumberUtil.Val( "2", "."));
            AV14GAMUserFilter.gxTpr_Isactive = "T";
            AV14GAMUserFilter.gxTpr_Isblocked = "F";
            AV14GAMUserFilter.gxTpr_Isdeleted = "F";
            AV16GAMUsersAdmin = AV23GAMRepository.getusersorderby(ref  AV14GAMUserFilter, (short)(3), out  AV10GAMError) ;
            // An empty admin list is only logged; S121 clears returnInSub, so the run goes on.
            if ( AV16GAMUsersAdmin.Count < 1 )
            {
               AV22errorSec = "GAMUsersAdmin.Count is 0";
               /* Execute user subroutine: 'LOGERROR' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV11GAMFirstAdmin = ((SdtGAMUser)AV16GAMUsersAdmin.Item(1));
            // Blocks users in list order until counter no longer exceeds the authorized count.
            // counter drops only when a user is blocked, while iterator advances on every pass.
            // With 8 users, an authorized count of 5 and the kept admin second in the list, users
            // 1, 3 and 4 are blocked and the loop ends with counter 5.
            while ( AV9counter > AV20ProtectionHelper.gxTpr_Usersdorveliaauthorized )
            {
               // This condition is only written to the log; S121 clears returnInSub, so the loop
               // continues.
               if ( AV19iterator > AV9counter )
               {
                  AV22errorSec = "iterator > counter";
                  /* Execute user subroutine: 'LOGERROR' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV13GAMUser = ((SdtGAMUser)AV15GAMUsers.Item(AV19iterator));
               // Users are matched to the kept admin by GUID. That user is skipped and does not
               // lower the counter.
               if ( StringUtil.StrCmp(AV13GAMUser.gxTpr_Guid, AV11GAMFirstAdmin.gxTpr_Guid) != 0 )
               {
                  /* Execute user subroutine: 'BLOCKUSER' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // A failed block stops the loop at once, leaving isOK false and the user's first
                  // error in the list.
                  if ( ! AV18isOK )
                  {
                     if (true) break;
                  }
                  AV9counter = (int)(AV9counter-1);
               }
               AV19iterator = (int)(AV19iterator+1);
            }
            // Commits the Default data store after the loop, even when a block has failed.
            this.context.CommitDataStores( "validateusers",pr_default);
         }
         else
         {
            AV18isOK = true;
         }
         cleanup();
      }

      /// <summary>
      /// Reloads the user by GUID before setting the blocked flag and saving. On failure, isOK
      /// turns false and only the first error from geterrors is added to the list.
      /// </summary>
      protected void S111( )
      {
         /* 'BLOCKUSER' Routine */
         returnInSub = false;
         AV13GAMUser.load(AV13GAMUser.gxTpr_Guid);
         AV13GAMUser.gxTpr_Isblocked = true;
         AV13GAMUser.save();
         if ( AV13GAMUser.fail() )
         {
            AV18isOK = false;
            AV10GAMError.Add(((SdtGAMUser)AV13GAMUser).geterrors().Item(1), 0);
         }
      }

      /// <summary>
      /// Writes the message in AV22errorSec to the relative path ..\GAMValidation.log, based on the
      /// physical path given to the GxFile in initialize. The file is created when it does not
      /// exist.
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
         AV21File.WriteLine(AV22errorSec);
         AV21File.Close();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends through ExitApp.
      /// </summary>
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

      /// <summary>
      /// Resets every working object, including AV20ProtectionHelper, whose authorized count
      /// executePrivate reads afterwards.
      /// </summary>
      public override void initialize( )
      {
         AV2GxContext = new SdtGxContext(context);
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV23GAMRepository = new SdtGAMRepository(context);
         AV10GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV20ProtectionHelper = new SdtProtectionHelper(context);
         AV14GAMUserFilter = new SdtGAMUserFilter(context);
         AV15GAMUsers = new GXExternalCollection<SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
         AV22errorSec = "";
         AV16GAMUsersAdmin = new GXExternalCollection<SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
         AV11GAMFirstAdmin = new SdtGAMUser(context);
         AV13GAMUser = new SdtGAMUser(context);
         AV21File = new GxFile(context.GetPhysicalPath());
         pr_gxsver2 = new DataStoreProvider(context, new validateusers__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new validateusers__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new validateusers__default(),
            new Object[][] {
            }
         );
      }

      private int AV9counter ;
      private int AV19iterator ;
      private string AV22errorSec ;
      private bool AV18isOK ;
      private bool returnInSub ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP0_isOK ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private GXExternalCollection<SdtGAMError> AV10GAMError ;
      private GXExternalCollection<SdtGAMUser> AV15GAMUsers ;
      private GXExternalCollection<SdtGAMUser> AV16GAMUsersAdmin ;
      private GxFile AV21File ;
      private SdtGxContext AV2GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGAMRepository AV23GAMRepository ;
      private SdtGAMUser AV11GAMFirstAdmin ;
      private SdtGAMUser AV13GAMUser ;
      private SdtGAMUserFilter AV14GAMUserFilter ;
      private SdtProtectionHelper AV20ProtectionHelper ;
   }

   /// <summary>
   /// Helper for the GXSVer2 store with an empty cursor list; getCursors and getResults do no work
   /// beyond meeting IDataStoreHelper.
   /// </summary>
   public class validateusers__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         // The static definition array is built once and then shared by all instances.
         if ( def == null )
         {
            def = (CursorDef[])(new CursorDef[] {
          });
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     break;
               default :
                     break;
         }
      }

      public override String getDataStoreName( )
      {
         return "GXSVER2";
      }

      public validateusers__gxsver2( ) : base()
      {
      }

   }

   /// <summary>
   /// Helper for the GAM store; like the GXSVer2 helper, it defines no cursors.
   /// </summary>
   public class validateusers__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = (CursorDef[])(new CursorDef[] {
          });
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     break;
               default :
                     break;
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public validateusers__gam( ) : base()
      {
      }

   }

   /// <summary>
   /// Helper for the Default store, which is the one passed to CommitDataStores. It defines no
   /// cursors, and unlike the other two it does not override getDataStoreName.
   /// </summary>
   public class validateusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = (CursorDef[])(new CursorDef[] {
          });
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     break;
               default :
                     break;
         }
      }

      public validateusers__default( ) : base()
      {
      }

   }

}
