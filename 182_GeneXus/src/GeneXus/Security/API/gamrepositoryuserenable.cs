/*
 * Enables a user in a repository on behalf of a GAM administrator. It loads the repository
 * connection, rejects an empty or anonymous user GUID, requires the caller to be a GAM admin, and
 * checks the optional role against the repository. It then writes a UserRepository row stamped
 * with the logged-in user and the current time. When a role was given, it also writes a
 * UserMemRole row, raises the role-update event and marks the user's sessions for reload. Results
 * come back through isOK and an ErrorSDT collection, and trace status messages are written when
 * the repository enables tracing.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamrepositoryuserenable : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores itself, and
      /// IsMain set to true makes cleanup close those connections afterwards.
      /// </summary>
      public gamrepositoryuserenable( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and IsMain set to false keeps cleanup
      /// from closing connections the caller still owns.
      /// </summary>
      public gamrepositoryuserenable( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Copies the inputs into fields, runs ExecutePrivate and copies the results out.
      /// initialize() replaces the error list created just above, and the run may replace it again,
      /// so the caller receives whatever collection AV13Errors holds at the end.
      /// </summary>
      public void execute( int aP0_repId ,
                           SdtUserSDT aP1_User ,
                           long aP2_RoleId ,
                           out bool aP3_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV17repId = aP0_repId;
         this.AV19User = aP1_User;
         this.AV21RoleId = aP2_RoleId;
         this.AV15isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         ExecutePrivate();
         aP3_isOK=this.AV15isOK;
         aP4_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error list; the out argument is stored in the aP4_Errors
      /// field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_repId ,
                                                       SdtUserSDT aP1_User ,
                                                       long aP2_RoleId ,
                                                       out bool aP3_isOK )
      {
         execute(aP0_repId, aP1_User, aP2_RoleId, out aP3_isOK, out aP4_Errors);
         return AV13Errors ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
      /// outputs are copied back from the same fields.
      /// </summary>
      public void executeSubmit( int aP0_repId ,
                                 SdtUserSDT aP1_User ,
                                 long aP2_RoleId ,
                                 out bool aP3_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV17repId = aP0_repId;
         this.AV19User = aP1_User;
         this.AV21RoleId = aP2_RoleId;
         this.AV15isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP3_isOK=this.AV15isOK;
         aP4_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV15isOK = false;
         // The out argument replaces AV13Errors with the lookup's own collection, so any error
         // found here ends the run early with isOK still false.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV23UserGUID = AV19User.gxTpr_Guid;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMRepositoryUserEnable ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17repId), 9, 0)));
            context.StatusMessage( "GAMTrace-Parm2:" + AV19User.ToJSonString(false, true));
         }
         // A blank GUID, or the repository's anonymous user GUID, skips all work and adds error
         // code 8 in the else branch.
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23UserGUID)) ) && ( StringUtil.StrCmp(AV23UserGUID, AV10CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
         {
            // This call replaces AV13Errors again. A caller who is not an admin gets no error
            // added here, only a general log entry containing the returned errors.
            new gamisgamadminuser(context ).execute(  AV10CacheRepository, out  AV25isUserAdmin, out  AV13Errors) ;
            if ( AV25isUserAdmin )
            {
               AV22isRoleOK = false;
               // A role id of 0 means no role. The user is enabled with main role 0, and no
               // UserMemRole row, event or session reload follows.
               if ( 0 == AV21RoleId )
               {
                  AV22isRoleOK = true;
                  AV28UserRepMainRoleId = 0;
               }
               else
               {
                  // AV29GXLvl22 records whether cursor P00IE2 returned a row for this repository
                  // and role id.
                  AV29GXLvl22 = 0;
                  /* Optimized group. */
                  /* Using cursor P00IE2 */
                  pr_default.execute(0, new Object[] {AV17repId, AV21RoleId});
                  // Any status other than 101 is treated as a row found, and the role id read from
                  // that row becomes the user's main role.
                  if ( (pr_default.getStatus(0) != 101) )
                  {
                     A2RoleId = P00IE2_A2RoleId[0];
                     A1RepId = P00IE2_A1RepId[0];
                     AV29GXLvl22 = 1;
                     AV22isRoleOK = true;
                     AV28UserRepMainRoleId = A2RoleId;
                  }
                  pr_default.close(0);
                  // No matching role in this repository adds error 200 and skips both writes, so
                  // isOK stays false.
                  if ( AV29GXLvl22 == 0 )
                  {
                     AV22isRoleOK = false;
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 200;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                  }
                  /* End optimized group. */
               }
               if ( AV22isRoleOK )
               {
                  // The current time and the logged-in user GUID are read once, so the create and
                  // update stamps of both rows carry the same values.
                  AV26Now = DateTimeUtil.Now(context);
                  GXt_char1 = AV27UserGUIDLoged;
                  new getuserguidloged(context).execute( out  GXt_char1) ;
                  AV27UserGUIDLoged = GXt_char1;
                  A286UserGUID = AV23UserGUID;
                  A1RepId = AV17repId;
                  A503UserRepMainRoleId = AV28UserRepMainRoleId;
                  // Each n flag is passed just ahead of its value in the cursor parameters;
                  // setting it to false sends the value rather than a null.
                  n503UserRepMainRoleId = false;
                  A440UserRepCreUser = AV27UserGUIDLoged;
                  n440UserRepCreUser = false;
                  A439UserRepCreDate = AV26Now;
                  n439UserRepCreDate = false;
                  A448UserRepUpdUser = AV27UserGUIDLoged;
                  n448UserRepUpdUser = false;
                  A441UserRepUpdDate = AV26Now;
                  n441UserRepUpdDate = false;
                  /* Using cursor P00IE3 */
                  pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, n503UserRepMainRoleId, A503UserRepMainRoleId, n439UserRepCreDate, A439UserRepCreDate, n440UserRepCreUser, A440UserRepCreUser, n441UserRepUpdDate, A441UserRepUpdDate, n448UserRepUpdUser, A448UserRepUpdUser});
                  pr_default.close(1);
                  // The smart cache is told that UserRepository changed right after the write,
                  // whatever status the write returned.
                  pr_default.SmartCacheProvider.SetUpdated("UserRepository");
                  // Status 1 from the write sets context.Gx_err and the GXM_noupdate message; this
                  // reaches neither the error list nor isOK.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // Example: role 5 found in repository 3 gives a UserRepository row with main
                  // role 5 and a UserMemRole row for role 5, while role 0 gives only the first
                  // row.
                  if ( AV22isRoleOK && ( 0 != AV21RoleId ) )
                  {
                     A286UserGUID = AV23UserGUID;
                     A1RepId = AV17repId;
                     A78UserMemRoleRoleId = AV28UserRepMainRoleId;
                     A952UserMemRoleCreUser = AV27UserGUIDLoged;
                     n952UserMemRoleCreUser = false;
                     A372UserMemRoleCreDate = AV26Now;
                     n372UserMemRoleCreDate = false;
                     A954UserMemRoleUpdUser = AV27UserGUIDLoged;
                     n954UserMemRoleUpdUser = false;
                     A953UserMemRoleUpdDate = AV26Now;
                     n953UserMemRoleUpdDate = false;
                     /* Using cursor P00IE4 */
                     pr_default.execute(2, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, n372UserMemRoleCreDate, A372UserMemRoleCreDate, n952UserMemRoleCreUser, A952UserMemRoleCreUser, n953UserMemRoleUpdDate, A953UserMemRoleUpdDate, n954UserMemRoleUpdUser, A954UserMemRoleUpdUser});
                     pr_default.close(2);
                     pr_default.SmartCacheProvider.SetUpdated("UserMemRole");
                     if ( (pr_default.getStatus(2) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // After the membership row is written, the role-update event fires and the
                     // user's sessions are flagged for reload so the new role is picked up.
                     new gamexecuteeventuserupdateroles(context ).execute(  AV10CacheRepository,  AV23UserGUID) ;
                     new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV23UserGUID) ;
                  }
               }
               // isOK follows only the role check, so it is true even when a write reported status
               // 1.
               if ( AV22isRoleOK )
               {
                  AV15isOK = true;
               }
            }
            else
            {
               // Only the log records why nothing was done; isOK stays false.
               new gamgenerategenerallog(context ).execute(  AV30Pgmname,  "valid GAMadmin user - Errors:" + AV13Errors.ToJSonString(false)) ;
            }
         }
         else
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 8;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
         }
         // The closing trace records the final isOK and error list for every path except the early
         // return.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV15isOK));
            context.StatusMessage( "GAMTrace-&Errors:" + AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMRepositoryUserEnable ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure created its own context, then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field so that a reused instance starts clean, then builds the
      /// data-store provider.
      /// </summary>
      public override void initialize( )
      {
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV23UserGUID = "";
         P00IE2_A2RoleId = new long[1] ;
         P00IE2_A1RepId = new int[1] ;
         AV12Error = new SdtErrorSDT(context);
         AV26Now = (DateTime)(DateTime.MinValue);
         AV27UserGUIDLoged = "";
         GXt_char1 = "";
         A286UserGUID = "";
         A440UserRepCreUser = "";
         A439UserRepCreDate = (DateTime)(DateTime.MinValue);
         A448UserRepUpdUser = "";
         A441UserRepUpdDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         A952UserMemRoleCreUser = "";
         A372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
         A954UserMemRoleUpdUser = "";
         A953UserMemRoleUpdDate = (DateTime)(DateTime.MinValue);
         AV30Pgmname = "";
         // Buffer arrays are given in cursor order. Cursor 0 fills the P00IE2 arrays with role id
         // and repository id, and cursors 1 and 2 get empty buffers because they return no
         // columns.
         pr_default = new DataStoreProvider(context, new gamrepositoryuserenable__default(),
            new Object[][] {
                new Object[] {
               P00IE2_A2RoleId, P00IE2_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name used as the source in the general log entry.
         AV30Pgmname = "GAMRepositoryUserEnable";
         /* GeneXus formulas. */
         AV30Pgmname = "GAMRepositoryUserEnable";
      }

      private short AV29GXLvl22 ;
      private int AV17repId ;
      private int A1RepId ;
      private int GX_INS144 ;
      private int GX_INS148 ;
      private long AV21RoleId ;
      /// <summary>
      /// Main role written to both rows; it is 0 when no role was requested.
      /// </summary>
      private long AV28UserRepMainRoleId ;
      private long A2RoleId ;
      private long A503UserRepMainRoleId ;
      private long A78UserMemRoleRoleId ;
      private string AV23UserGUID ;
      private string AV27UserGUIDLoged ;
      private string GXt_char1 ;
      private string A286UserGUID ;
      private string Gx_emsg ;
      private string AV30Pgmname ;
      private DateTime AV26Now ;
      private DateTime A439UserRepCreDate ;
      private DateTime A441UserRepUpdDate ;
      private DateTime A372UserMemRoleCreDate ;
      private DateTime A953UserMemRoleUpdDate ;
      private bool AV15isOK ;
      private bool AV25isUserAdmin ;
      private bool AV22isRoleOK ;
      private bool n503UserRepMainRoleId ;
      private bool n440UserRepCreUser ;
      private bool n439UserRepCreDate ;
      private bool n448UserRepUpdUser ;
      private bool n441UserRepUpdDate ;
      private bool n952UserMemRoleCreUser ;
      private bool n372UserMemRoleCreDate ;
      private bool n954UserMemRoleUpdUser ;
      private bool n953UserMemRoleUpdDate ;
      private string A440UserRepCreUser ;
      private string A448UserRepUpdUser ;
      private string A952UserMemRoleCreUser ;
      private string A954UserMemRoleUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV19User ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private long[] P00IE2_A2RoleId ;
      private int[] P00IE2_A1RepId ;
      private SdtErrorSDT AV12Error ;
      private bool aP3_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
