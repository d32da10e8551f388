/*
 * Inserts, deletes or displays a parent-child link between two roles of the current repository,
 * with the action chosen by the APIMode string. ExecutePrivate first obtains the repository and
 * its connection and stops on any error. Every mode then drives the RoleMemRole business component
 * through rolememrolebc, passing a mode string. Insert first runs S121 to reject a link whose
 * reverse already exists, and a successful insert or delete goes on to
 * gamdeleteapppermissioncache, the user-updateroles event in S111, and gamsetusersessionasreload.
 * Whenever the BC status ends false, the BC messages are appended to the returned errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API {
public class roleroleapi : GXProcedure
{
   public roleroleapi( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Nested entry: shares the caller's context, and IsMain false leaves its connections open at
   /// cleanup, unlike the parameterless constructor, which owns its context.
   /// </summary>
   public roleroleapi( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   public void execute( string aP0_APIMode ,
                        SdtRoleRoleSDT aP1_RoleRole ,
                        out GXBaseCollection<SdtErrorSDT> aP2_Errors )
   {
      this.AV8APIMode = aP0_APIMode;
      this.AV14RoleRole = aP1_RoleRole;
      this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      initialize();
      ExecutePrivate();
      aP2_Errors=this.AV16Errors;
   }

   /// <summary>
   /// Returns the errors directly; Display writes its results onto the RoleRole object it was
   /// given.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                    SdtRoleRoleSDT aP1_RoleRole )
   {
      execute(aP0_APIMode, aP1_RoleRole, out aP2_Errors);
      return AV16Errors ;
   }

   public void executeSubmit( string aP0_APIMode ,
                              SdtRoleRoleSDT aP1_RoleRole ,
                              out GXBaseCollection<SdtErrorSDT> aP2_Errors )
   {
      this.AV8APIMode = aP0_APIMode;
      this.AV14RoleRole = aP1_RoleRole;
      this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      SubmitImpl();
      aP2_Errors=this.AV16Errors;
   }

   protected override void ExecutePrivate( )
   {
      // Fills AV10CacheRepository, whose Id keys every RoleMemRole access below; any error here
      // returns before any data is touched.
      new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV16Errors) ;
      if ( AV16Errors.Count > 0 )
      {
         cleanup();
         return;
      }
      // Starts false so that an unknown mode or a rejected insert, neither of which calls the BC,
      // still reaches the message concatenation at the end.
      AV13StatusBC = false;
      if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
      {
         // S121 reads the parent and child from these two fields rather than from the SDT.
         AV27ParentRoleId = AV14RoleRole.gxTpr_Parentroleid;
         AV28ChildRoleId = AV14RoleRole.gxTpr_Childroleid;
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // False when S121 found the reverse link; error 186 is then already in the errors and
         // nothing is inserted.
         if ( AV26isValidChild )
         {
            AV15RoleMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV15RoleMemRoleBC.gxTpr_Rolememroleparent = AV14RoleRole.gxTpr_Parentroleid;
            AV15RoleMemRoleBC.gxTpr_Rolememrolechild = AV14RoleRole.gxTpr_Childroleid;
            // The mode goes through GXt_char1 because rolememrolebc takes it by ref, and a string
            // literal cannot be passed by ref; the same variable is reused for every call.
            GXt_char1 = "Insert";
            new rolememrolebc(context ).execute( ref  AV15RoleMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            // The follow-up runs only after a successful insert, in this order: cache deletion,
            // then the event in S111, then the session reload.
            if ( AV13StatusBC )
            {
               new gamdeleteapppermissioncache(context ).execute(  AV10CacheRepository,  0,  "") ;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV20UserGUID) ;
            }
         }
      }
      else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
      {
         // Delete first loads the link with Display, and only if that succeeds is Delete
         // attempted; both calls share the same BC object and message list.
         AV15RoleMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
         AV15RoleMemRoleBC.gxTpr_Rolememroleparent = AV14RoleRole.gxTpr_Parentroleid;
         AV15RoleMemRoleBC.gxTpr_Rolememrolechild = AV14RoleRole.gxTpr_Childroleid;
         GXt_char1 = "Display";
         new rolememrolebc(context ).execute( ref  AV15RoleMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
         if ( AV13StatusBC )
         {
            GXt_char1 = "Delete";
            new rolememrolebc(context ).execute( ref  AV15RoleMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               // Same follow-up as a successful insert.
               new gamdeleteapppermissioncache(context ).execute(  AV10CacheRepository,  0,  "") ;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               new gamsetusersessionasreload(context ).execute(  AV10CacheRepository,  AV20UserGUID) ;
            }
         }
      }
      else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
      {
         AV15RoleMemRoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
         AV15RoleMemRoleBC.gxTpr_Rolememroleparent = AV14RoleRole.gxTpr_Parentroleid;
         AV15RoleMemRoleBC.gxTpr_Rolememrolechild = AV14RoleRole.gxTpr_Childroleid;
         GXt_char1 = "Display";
         new rolememrolebc(context ).execute( ref  AV15RoleMemRoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
         if ( AV13StatusBC )
         {
            // Only the creation date and the creating user are copied back; the role ids on the
            // SDT stay as passed.
            AV14RoleRole.gxTpr_Datecreated = AV15RoleMemRoleBC.gxTpr_Rolememrolecredate;
            AV14RoleRole.gxTpr_Usercreated = AV15RoleMemRoleBC.gxTpr_Rolememrolecreuser;
         }
      }
      else
      {
         // Any mode value other than Insert, Delete or Display adds error 48 with its description.
         AV11Error = new SdtErrorSDT(context);
         AV11Error.gxTpr_Code = 48;
         AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
         AV16Errors.Add(AV11Error, 0);
      }
      // For a rejected insert or an unknown mode, the BC was never called and the message list is
      // still empty, so only the error already added is returned.
      if ( ! AV13StatusBC )
      {
         new gamconcaterrorsmessagesbc(context ).execute( ref  AV16Errors,  AV12Messages) ;
      }
      cleanup();
   }

   /// <summary>
   /// Raises the user-updateroles event for the users of the parent role. The first call only
   /// checks, with Onlycheck true and no input. If that check reports OK, the parent role's users
   /// are fetched. When that fetch returns no error and at least one user, the event is executed
   /// with the user list as JSON. The fetch replaces AV16Errors through its out parameter, so its
   /// errors are what the caller receives.
   /// </summary>
   protected void S111( )
   {
      /* 'UPDATEROLES' Routine */
      returnInSub = false;
      AV21ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
      AV21ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles";
      AV21ExecuteEventSubscriptions_IN.gxTpr_Onlycheck = true;
      new executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV21ExecuteEventSubscriptions_IN, out  AV24EventOutput, out  AV22isEventOK) ;
      if ( AV22isEventOK )
      {
         new gamrolegivenidgetusers(context ).execute(  AV10CacheRepository,  AV14RoleRole.gxTpr_Parentroleid, out  AV23Users, out  AV16Errors) ;
         if ( AV16Errors.Count == 0 )
         {
            if ( AV23Users.Count > 0 )
            {
               AV21ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
               AV21ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles";
               AV21ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV23Users.ToJSonString(false);
               new executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV21ExecuteEventSubscriptions_IN, out  AV24EventOutput, out  AV22isEventOK) ;
            }
         }
      }
   }

   /// <summary>
   /// Rejects a link whose reverse already exists, because the cursor binds the ids swapped:
   /// inserting parent 3 over child 8 fails if 8 is already the parent of 3. The loop breaks after
   /// the first row, adding error 186 and clearing AV26isValidChild; with no row the flag stays
   /// true. Only the direct reverse link is checked.
   /// </summary>
   protected void S121( )
   {
      /* 'CHECKCHILDPARENT' Routine */
      returnInSub = false;
      AV26isValidChild = true;
      /* Using cursor P00372 */
      pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV28ChildRoleId, AV27ParentRoleId});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A19RoleMemRoleChild = P00372_A19RoleMemRoleChild[0];
         A18RoleMemRoleParent = P00372_A18RoleMemRoleParent[0];
         A1RepId = P00372_A1RepId[0];
         AV11Error = new SdtErrorSDT(context);
         AV11Error.gxTpr_Code = 186;
         AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
         AV16Errors.Add(AV11Error, 0);
         AV26isValidChild = false;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if (true) break;
      }
      pr_default.close(0);
   }

   /// <summary>
   /// Closes the cursors, and closes the connections only when this procedure owns its context.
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

   public override void initialize( )
   {
      AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      AV10CacheRepository = new SdtCacheRepository(context) ;
      AV9CacheConnectionCli = new SdtCacheConnectionCli(context) ;
      AV15RoleMemRoleBC = new SdtRoleMemRole(context) ;
      AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
      AV20UserGUID = "" ;
      GXt_char1 = "" ;
      AV11Error = new SdtErrorSDT(context);
      AV21ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
      AV24EventOutput = "" ;
      AV23Users = new GxSimpleCollection<string>() ;
      P00372_A19RoleMemRoleChild = new long[1] ;
      P00372_A18RoleMemRoleParent = new long[1] ;
      P00372_A1RepId = new int[1] ;
      // Buffers are listed as child, parent, repository to match roleroleapi__default.getResults.
      pr_default = new DataStoreProvider(context, new roleroleapi__default(),
         new Object[][] {
             new Object[] {
            P00372_A19RoleMemRoleChild, P00372_A18RoleMemRoleParent, P00372_A1RepId
            }
         }
      );
   }

   private int A1RepId ;
   private long AV27ParentRoleId ;
   private long AV28ChildRoleId ;
   private long A19RoleMemRoleChild ;
   private long A18RoleMemRoleParent ;
   private string AV8APIMode ;
   private string AV20UserGUID ;
   private string GXt_char1 ;
   private string AV24EventOutput ;
   private bool AV13StatusBC ;
   private bool returnInSub ;
   private bool AV26isValidChild ;
   private bool AV22isEventOK ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private SdtRoleRoleSDT AV14RoleRole ;
   private GXBaseCollection<SdtErrorSDT> AV16Errors ;
   private SdtCacheRepository AV10CacheRepository ;
   private SdtCacheConnectionCli AV9CacheConnectionCli ;
   private SdtRoleMemRole AV15RoleMemRoleBC ;
   private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
   private SdtErrorSDT AV11Error ;
   private SdtExecuteEventSubscriptions_IN AV21ExecuteEventSubscriptions_IN ;
   private GxSimpleCollection<string> AV23Users ;
   private IDataStoreProvider pr_default ;
   private long[] P00372_A19RoleMemRoleChild ;
   private long[] P00372_A18RoleMemRoleParent ;
   private int[] P00372_A1RepId ;
   private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
}

}
