/*
 * Creates a user in the GAM repository from a WFSDTUser, gives it a base role plus extra roles
 * chosen by access level, and reports the outcome as a short error code. ExecutePrivate first
 * looks up the login. Only when that lookup reports errors does it fill a new GAM user from the
 * input, splitting the display name into first and last name, and save it; a lookup with no errors
 * ends with code 502. Roles are then collected into a list, and each one is fetched by GUID and
 * added to the user. Every GAM failure goes through S111, which maps the error list to a code via
 * pwfmapgamerror and sets returnInSub so the caller stops and runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class pwfinternalcreategamuser : GeneXus.Procedure.GXProcedure
   {
      private short AV24WFError ;
      private short GXt_int1 ;
      private int AV29GXV1 ;
      private string AV28Pgmname ;
      /// <summary>
      /// Set by S111 when it finds GAM errors; each call site checks it right after S111 and
      /// returns if it is set.
      /// </summary>
      private bool returnInSub ;
      private string AV25WFUsrCod ;
      private SdtWFSDTUsers_WFSDTUser AV22user ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV13GAMUser ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
      private GxSimpleCollection<string> AV27userNames ;
      private SdtWFSDTRoles_WFSDTRole AV20role ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV21roles ;
      private GeneXus.Programs.genexussecurity.SdtGAMRole AV12GAMRole ;
      private short aP1_WFError ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ;
            else return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain true lets cleanup close the connections.
      /// </summary>
      public pwfinternalcreategamuser( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry on the caller's context; IsMain false leaves the connections to the caller.
      /// </summary>
      public pwfinternalcreategamuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtWFSDTUsers_WFSDTUser aP0_user ,
                           out short aP1_WFError )
      {
         this.AV22user = aP0_user;
         this.AV24WFError = 0 ;
         // initialize creates the GAM objects and sets AV28Pgmname, which the debug log at the
         // start of ExecutePrivate uses.
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV24WFError;
      }

      public short executeUdp( SdtWFSDTUsers_WFSDTUser aP0_user )
      {
         execute(aP0_user, out aP1_WFError);
         return AV24WFError ;
      }

      public void executeSubmit( SdtWFSDTUsers_WFSDTUser aP0_user ,
                                 out short aP1_WFError )
      {
         this.AV22user = aP0_user;
         this.AV24WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV24WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Logs the program name and user id at debug level under the GXFLOW.RESOURCE_MANAGER
         // category.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV28Pgmname+"(User: "+AV22user.gxTpr_Id+")", "GXFLOW.RESOURCE_MANAGER");
         AV25WFUsrCod = AV22user.gxTpr_Id;
         // Creation runs only when this lookup returns errors; a lookup with no errors goes to the
         // else branch and stops with 502.
         AV13GAMUser = AV11GAMRepository.getuserbylogin("", AV25WFUsrCod, out  AV10GAMErrors) ;
         if ( AV10GAMErrors.Count > 0 )
         {
            AV13GAMUser.gxTpr_Guid = StringUtil.Trim( AV22user.gxTpr_Uid);
            AV13GAMUser.gxTpr_Name = StringUtil.Trim( AV22user.gxTpr_Id);
            AV13GAMUser.gxTpr_Password = StringUtil.Trim( AV22user.gxTpr_Password);
            AV13GAMUser.gxTpr_Email = StringUtil.Trim( AV22user.gxTpr_Email);
            // Splits the full name on whitespace characters; GetString(1) reads the first word,
            // since these collections are indexed from 1, as the role loop below also shows.
            AV27userNames = GxRegex.Split(AV22user.gxTpr_Name,"[ \\t\\r\\n\\v\\f]");
            // Example: "Ana Maria Lopez" gives first name "Ana" and, after removing "Ana" from the
            // full name and trimming, last name "Maria Lopez"; a one-word name such as "Ana" takes
            // the else branch with an empty last name.
            if ( ( AV27userNames.Count >= 2 ) )
            {
               AV13GAMUser.gxTpr_Firstname = AV27userNames.GetString(1);
               AV13GAMUser.gxTpr_Lastname = StringUtil.Trim( StringUtil.StringReplace( AV22user.gxTpr_Name, AV27userNames.GetString(1), ""));
            }
            else
            {
               AV13GAMUser.gxTpr_Firstname = StringUtil.Trim( AV22user.gxTpr_Name);
               AV13GAMUser.gxTpr_Lastname = "";
            }
            AV13GAMUser.save();
            // If save fails but returns an empty error list, S111 leaves returnInSub false and the
            // code goes on to assign roles.
            if ( AV13GAMUser.fail() )
            {
               AV10GAMErrors = AV13GAMUser.geterrors();
               /* Execute user subroutine: 'DO MAPGAMERROR' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else
         {
            // The login already exists, so error 502 is returned and no roles are touched.
            AV24WFError = 502;
            cleanup();
            if (true) return;
         }
         // Every created user gets this role; access levels 2 and 3 each add one more GUID, and
         // any other level gets only this one.
         AV20role.gxTpr_Guid = "0052c515-3d6f-4aca-a237-6fea92679131";
         AV21roles.Add(AV20role, 0);
         if ( AV22user.gxTpr_Accesslevel == 2 )
         {
            AV20role.gxTpr_Guid = "848c63b0-c443-44b6-bdbe-b0d653e2b3af";
            AV21roles.Add(AV20role, 0);
         }
         if ( AV22user.gxTpr_Accesslevel == 3 )
         {
            AV20role.gxTpr_Guid = "ebf1d42e-e316-4c22-8f9d-55933f86a678";
            AV21roles.Add(AV20role, 0);
         }
         // Walks the role list from index 1 to Count inclusive.
         AV29GXV1 = 1;
         while ( AV29GXV1 <= AV21roles.Count )
         {
            AV20role = ((SdtWFSDTRoles_WFSDTRole)AV21roles.Item(AV29GXV1));
            // A failed role lookup stops the run through S111 before addrole is tried.
            AV12GAMRole = AV11GAMRepository.getrolebyguid(AV20role.gxTpr_Guid, out  AV10GAMErrors) ;
            /* Execute user subroutine: 'DO MAPGAMERROR' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // addrole reports failure through its return value; its error list then goes through
            // S111.
            if ( ! AV13GAMUser.addrole(AV12GAMRole, out  AV10GAMErrors) )
            {
               /* Execute user subroutine: 'DO MAPGAMERROR' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Leaves returnInSub false when the error list is empty; otherwise it passes the current
      /// AV24WFError to pwfmapgamerror, stores the mapped code and sets returnInSub so the caller
      /// returns.
      /// </summary>
      protected void S111( )
      {
         /* 'DO MAPGAMERROR' Routine */
         returnInSub = false;
         if ( AV10GAMErrors.Count > 0 )
         {
            // GXt_int1 is a temporary that carries the code into and out of the call.
            GXt_int1 = AV24WFError;
            new pwfmapgamerror(context ).execute( AV10GAMErrors, out  GXt_int1) ;
            AV24WFError = GXt_int1;
            returnInSub = true;
            if (true) return;
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV28Pgmname = "" ;
         AV25WFUsrCod = "" ;
         AV13GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV10GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV27userNames = new GxSimpleCollection<string>();
         AV20role = new SdtWFSDTRoles_WFSDTRole(context);
         AV21roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
         AV12GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         AV28Pgmname = "PWFInternalCreateGAMUser";
         /* GeneXus formulas. */
         AV28Pgmname = "PWFInternalCreateGAMUser";
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
