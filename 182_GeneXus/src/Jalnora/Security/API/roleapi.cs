/*
 * Creates, updates, deletes or reads one role record, choosing the action from a mode string, and
 * reports problems as a collection of error objects. A caller uses execute, executeUdp or
 * executeSubmit. Each stores the mode and role in fields, calls initialize to build working
 * objects and the cursor provider, and then runs executePrivate; executeSubmit runs it on the
 * thread pool. executePrivate loads the cached repository and copies data between the incoming
 * role structure and a role business component. It then calls rolebc with the matching mode and,
 * on success, fires a subscription event. S111 and S121 query the role table through
 * roleapi__default to reject a duplicate name, or an external id held by another role.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Definitions;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Keeps all per-call state in private fields, so an instance handles one call at a time;
   /// executeSubmit builds a separate instance for its background run.
   /// </summary>
   public class roleapi : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads its data stores, and sets IsMain
      /// so that cleanup closes this context's connections.
      /// </summary>
      public roleapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, and IsMain false keeps cleanup from
      /// closing connections that the caller still uses.
      /// </summary>
      public roleapi( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_APIMode ,
                           SdtRoleSDT aP1_Role ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         // The errors collection created here is replaced at the start of executePrivate by the
         // one that gamgetrepositoryconnection returns through its out parameter.
         this.AV8APIMode = aP0_APIMode;
         this.AV14Role = aP1_Role;
         this.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize must run before executePrivate, because it creates the business component,
         // the message collection and the pr_default cursor provider that S111 and S121 read
         // through.
         initialize();
         executePrivate();
         aP2_Errors=this.AV26Errors;
      }

      /// <summary>
      /// Same flow as execute, but it returns the errors and also stores them in the aP2_Errors
      /// field instead of using an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                       SdtRoleSDT aP1_Role )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV14Role = aP1_Role;
         this.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV26Errors;
         return AV26Errors ;
      }

      /// <summary>
      /// Returns as soon as the work is queued. The out value is read from this object's
      /// AV26Errors, while the background instance writes into its own collection.
      /// </summary>
      public void executeSubmit( string aP0_APIMode ,
                                 SdtRoleSDT aP1_Role ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         roleapi objroleapi;
         objroleapi = new roleapi();
         objroleapi.AV8APIMode = aP0_APIMode;
         objroleapi.AV14Role = aP1_Role;
         objroleapi.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // The new instance got its own context from the parameterless constructor; this copies
         // submit settings from the caller's context into it.
         objroleapi.context.SetSubmitInitialConfig(context);
         objroleapi.initialize();
         // The callback is wrapped by PropagateCulture and receives the new instance as its state
         // object, so executePrivate runs against that instance's fields.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objroleapi);
         aP2_Errors=this.AV26Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((roleapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any exception from the background run is written to the event log and then rethrown
            // on the pool thread.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Supplies the repository (id, tracing level, default role id) used by every mode. If it
         // reports any error, the run ends before any role work.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV26Errors) ;
         if ( AV26Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Starts false, so the message merge at the end also runs on paths where rolebc is never
         // called, such as an unknown mode.
         AV13StatusBC = false;
         // Any tracing level above zero writes the inputs and the repository as JSON status
         // messages; the matching end trace follows the mode branches.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+RoleAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + AV8APIMode);
            context.StatusMessage( "GAMTrace-Parm2:" + AV14Role.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&CacheRepository:" + AV10CacheRepository.ToJSonString(false));
         }
         // The mode must equal "Insert", "Update", "Delete" or "Display"; any other value falls to
         // error 48 at the end of the chain.
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            AV27RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            // A GUID that is empty or only spaces is replaced by gamgenerateguid, so the role
            // always reaches rolebc with a GUID.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Role.gxTpr_Guid)) )
            {
               GXt_char1 = "";
               new gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV14Role.gxTpr_Guid = GXt_char1;
            }
            // S121 adds error 177 when any role in this repository already has this name;
            // otherwise it copies the name into the business component.
            S121 ();
            if (returnInSub) { cleanup(); return; }
            if ( AV26Errors.Count == 0 )
            {
               AV27RoleBC.gxTpr_Roleguid = AV14Role.gxTpr_Guid;
               AV27RoleBC.gxTpr_Roledsc = AV14Role.gxTpr_Description;
               AV27RoleBC.gxTpr_Rolesecpolid = AV14Role.gxTpr_Securitypolicyid;
               // Collections are 1-based: the loop reads Item(1) through Item(Count) and does
               // nothing when Descriptions is empty.
               AV36GXV1 = 1;
               while ( AV36GXV1 <= AV14Role.gxTpr_Descriptions.Count )
               {
                  AV18Description = ((SdtDescriptionSDT)AV14Role.gxTpr_Descriptions.Item(AV36GXV1));
                  AV22LanguageBC = new SdtRole_Language(context);
                  AV22LanguageBC.gxTpr_Rolelngid = AV18Description.gxTpr_Language;
                  AV22LanguageBC.gxTpr_Rolenamelng = AV18Description.gxTpr_Name;
                  AV22LanguageBC.gxTpr_Roledsclng = AV18Description.gxTpr_Text;
                  AV27RoleBC.gxTpr_Lng.Add(AV22LanguageBC, 0);
                  AV36GXV1 = (int)(AV36GXV1+1);
               }
               AV37GXV2 = 1;
               while ( AV37GXV2 <= AV14Role.gxTpr_Properties.Count )
               {
                  AV25Property = ((SdtPropertySDT)AV14Role.gxTpr_Properties.Item(AV37GXV2));
                  AV23PropertyBC = new SdtRole_Property(context);
                  AV23PropertyBC.gxTpr_Rolepropid = AV25Property.gxTpr_Id;
                  AV23PropertyBC.gxTpr_Roleproptoken = AV25Property.gxTpr_Token;
                  AV23PropertyBC.gxTpr_Rolepropvalue = AV25Property.gxTpr_Value;
                  AV27RoleBC.gxTpr_Prop.Add(AV23PropertyBC, 0);
                  AV37GXV2 = (int)(AV37GXV2+1);
               }
               // The external id is checked only after the name check passed, because S111 is
               // reached only while no errors exist.
               S111 ();
               if (returnInSub) { cleanup(); return; }
               if ( AV26Errors.Count == 0 )
               {
                  GXt_char1 = "Insert";
                  // rolebc takes the mode by ref. A true status means the insert went through, and
                  // the stored RoleId is copied back into the caller's role object.
                  new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1,  ref  AV12Messages, out  AV13StatusBC) ;
                  if ( AV13StatusBC )
                  {
                     AV14Role.gxTpr_Id = AV27RoleBC.gxTpr_Roleid;
                     if ( AV26Errors.Count == 0 )
                     {
                        AV31ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
                        AV31ExecuteEventSubscriptions_IN.gxTpr_Event = "role-insert";
                        AV31ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV14Role.ToJSonString(false);
                        // The event input is the role as JSON, including its new id.
                        // AV33EventOutput and AV32isEventOK are filled but not read afterwards in
                        // this method.
                        new executeeventsubscriptions(context ).execute( AV10CacheRepository,  AV31ExecuteEventSubscriptions_IN, out  AV33EventOutput, out  AV32isEventOK) ;
                     }
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            // Update loads the stored role first with Display, so that S111 compares against the
            // real RoleId and the name test sees the stored name.
            AV27RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV27RoleBC.gxTpr_Roleid = AV14Role.gxTpr_Id;
            GXt_char1 = "Display";
            new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1,  ref  AV12Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // S121 does not exclude the role's own row, so it is called only when the name
               // changes. Example: stored "Admin" and incoming "Admin" skips the check; "Admins"
               // runs it.
               if ( StringUtil.StrCmp(AV27RoleBC.gxTpr_Rolename, AV14Role.gxTpr_Name) != 0 )
               {
                  S121 ();
                  if (returnInSub) { cleanup(); return; }
               }
               if ( AV26Errors.Count == 0 )
               {
                  AV27RoleBC.gxTpr_Roledsc = AV14Role.gxTpr_Description;
                  AV27RoleBC.gxTpr_Rolesecpolid = AV14Role.gxTpr_Securitypolicyid;
                  // Languages and properties are cleared and rebuilt from the input, so any entry
                  // the caller leaves out is removed from the stored role.
                  AV27RoleBC.gxTpr_Lng.Clear();
                  AV38GXV3 = 1;
                  while ( AV38GXV3 <= AV14Role.gxTpr_Descriptions.Count )
                  {
                     AV18Description = ((SdtDescriptionSDT)AV14Role.gxTpr_Descriptions.Item(AV38GXV3));
                     AV22LanguageBC = new SdtRole_Language(context);
                     AV22LanguageBC.gxTpr_Rolelngid = AV18Description.gxTpr_Language;
                     AV22LanguageBC.gxTpr_Rolenamelng = AV18Description.gxTpr_Name;
                     AV22LanguageBC.gxTpr_Roledsclng = AV18Description.gxTpr_Text;
                     AV27RoleBC.gxTpr_Lng.Add(AV22LanguageBC, 0);
                     AV38GXV3 = (int)(AV38GXV3+1);
                  }
                  AV27RoleBC.gxTpr_Prop.Clear();
                  AV39GXV4 = 1;
                  while ( AV39GXV4 <= AV14Role.gxTpr_Properties.Count )
                  {
                     AV25Property = ((SdtPropertySDT)AV14Role.gxTpr_Properties.Item(AV39GXV4));
                     AV23PropertyBC = new SdtRole_Property(context);
                     AV23PropertyBC.gxTpr_Rolepropid = AV25Property.gxTpr_Id;
                     AV23PropertyBC.gxTpr_Roleproptoken = AV25Property.gxTpr_Token;
                     AV23PropertyBC.gxTpr_Rolepropvalue = AV25Property.gxTpr_Value;
                     AV27RoleBC.gxTpr_Prop.Add(AV23PropertyBC, 0);
                     AV39GXV4 = (int)(AV39GXV4+1);
                  }
                  GXt_char1 = "Update";
                  new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1,  ref  AV12Messages, out  AV13StatusBC) ;
                  if ( AV13StatusBC )
                  {
                     if ( AV26Errors.Count == 0 )
                     {
                        AV31ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
                        AV31ExecuteEventSubscriptions_IN.gxTpr_Event = "role-update";
                        AV31ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV14Role.ToJSonString(false);
                        new executeeventsubscriptions(context ).execute( AV10CacheRepository,  AV31ExecuteEventSubscriptions_IN, out  AV33EventOutput, out  AV32isEventOK) ;
                     }
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            // Delete loads the role with Display and then checks the default role before looking
            // at the Display status.
            AV27RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV27RoleBC.gxTpr_Roleid = AV14Role.gxTpr_Id;
            GXt_char1 = "Display";
            new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1,  ref  AV12Messages, out  AV13StatusBC) ;
            // The repository's default role is never deleted; the request gets error 183 instead.
            if ( AV14Role.gxTpr_Id == AV10CacheRepository.gxTpr_Defaultroleid )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 183;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV26Errors.Add(AV11Error, 0);
            }
            else
            {
               // Only a role that loaded successfully is deleted. If Display failed, its messages
               // become errors in the merge at the end.
               if ( AV13StatusBC )
               {
                  GXt_char1 = "Delete";
                  new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1,  ref  AV12Messages, out  AV13StatusBC) ;
                  if ( AV13StatusBC )
                  {
                     GXt_char1 = AV30CacheName;
                     // Permission entries cached for this role are removed by pattern after the
                     // delete. Example: id 42 is formatted 12 wide, trimmed to "42", and gives the
                     // key "R:42,".
                     new gamgetcachename(context ).execute(  "PermissionByRole", out  GXt_char1) ;
                     AV30CacheName = GXt_char1;
                     AV29CacheKey = "R:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Role.gxTpr_Id), 12, 0)) + ",";
                     AV28GAMCache.removecachepattern(AV30CacheName, AV29CacheKey);
                     if ( AV26Errors.Count == 0 )
                     {
                        AV31ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
                        AV31ExecuteEventSubscriptions_IN.gxTpr_Event = "role-delete";
                        AV31ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV14Role.ToJSonString(false);
                        new executeeventsubscriptions(context ).execute( AV10CacheRepository,  AV31ExecuteEventSubscriptions_IN, out  AV33EventOutput, out  AV32isEventOK) ;
                     }
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // Display copies the stored fields back into the caller's role object. Descriptions
            // and Properties are appended without clearing, so entries already in the input
            // remain.
            AV27RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
            AV27RoleBC.gxTpr_Roleid = AV14Role.gxTpr_Id;
            GXt_char1 = "Display";
            new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1,  ref  AV12Messages, out  AV13StatusBC) ;
            if ( AV13StatusBC )
            {
               AV14Role.gxTpr_Guid = AV27RoleBC.gxTpr_Roleguid;
               AV14Role.gxTpr_Externalid = AV27RoleBC.gxTpr_Roleextid;
               AV14Role.gxTpr_Name = AV27RoleBC.gxTpr_Rolename;
               AV14Role.gxTpr_Description = AV27RoleBC.gxTpr_Roledsc;
               AV14Role.gxTpr_Securitypolicyid = AV27RoleBC.gxTpr_Rolesecpolid;
               AV40GXV5 = 1;
               while ( AV40GXV5 <= AV27RoleBC.gxTpr_Lng.Count )
               {
                  AV22LanguageBC = ((SdtRole_Language)AV27RoleBC.gxTpr_Lng.Item(AV40GXV5));
                  AV18Description = new SdtDescriptionSDT(context);
                  AV18Description.gxTpr_Language = AV22LanguageBC.gxTpr_Rolelngid;
                  AV18Description.gxTpr_Name = AV22LanguageBC.gxTpr_Rolenamelng;
                  AV18Description.gxTpr_Text = AV22LanguageBC.gxTpr_Roledsclng;
                  AV14Role.gxTpr_Descriptions.Add(AV18Description, 0);
                  AV40GXV5 = (int)(AV40GXV5+1);
               }
               AV41GXV6 = 1;
               while ( AV41GXV6 <= AV27RoleBC.gxTpr_Prop.Count )
               {
                  AV23PropertyBC = ((SdtRole_Property)AV27RoleBC.gxTpr_Prop.Item(AV41GXV6));
                  AV25Property = new SdtPropertySDT(context);
                  AV25Property.gxTpr_Id = AV23PropertyBC.gxTpr_Rolepropid;
                  AV25Property.gxTpr_Token = AV23PropertyBC.gxTpr_Roleproptoken;
                  AV25Property.gxTpr_Value = AV23PropertyBC.gxTpr_Rolepropvalue;
                  AV14Role.gxTpr_Properties.Add(AV25Property, 0);
                  AV41GXV6 = (int)(AV41GXV6+1);
               }
               // Audit dates and users are copied from the stored record; the other modes do not
               // set them from the input.
               AV14Role.gxTpr_Datecreated = AV27RoleBC.gxTpr_Rolecredate;
               AV14Role.gxTpr_Usercreated = AV27RoleBC.gxTpr_Rolecreuser;
               AV14Role.gxTpr_Dateupdated = AV27RoleBC.gxTpr_Roleupddate;
               AV14Role.gxTpr_Userupdated = AV27RoleBC.gxTpr_Roleupduser;
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 48;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV26Errors.Add(AV11Error, 0);
         }
         // Runs whenever the last rolebc status is false, including when no rolebc call happened.
         // It merges the rolebc messages in AV12Messages into AV26Errors.
         if ( ! AV13StatusBC )
         {
            new gamconcaterrorsmessagesbc(context ).execute(  ref  AV26Errors,  AV12Messages) ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Role:" + AV14Role.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:" + AV26Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-RoleAPI ====== END !!!");
         }
         // cleanup also runs on the early returns above, so connections and the application exit
         // are handled on every path.
         cleanup();
      }

      /// <summary>
      /// An external id that is blank or only spaces clears the business component's value.
      /// Otherwise cursor 0 fetches at most one role in this repository with that id. If that
      /// role's RoleId differs from the business component's, error 126 is added. The id is copied
      /// in only while the error list is empty, so errors from earlier steps also block it.
      /// </summary>
      protected void S111( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Role.gxTpr_Externalid)) )
         {
            /* Using cursor P00312 */
            pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Externalid});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3RoleExtId = P00312_A3RoleExtId[0];
               n3RoleExtId = P00312_n3RoleExtId[0];
               A1RepId = P00312_A1RepId[0];
               A2RoleId = P00312_A2RoleId[0];
               if ( AV27RoleBC.gxTpr_Roleid != A2RoleId )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 126;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                  AV26Errors.Add(AV11Error, 0);
               }
               // Only the first row is examined; the query itself is already limited to one row.
               break;
            }
            // The cursor is closed after every use so that it can be run again on a later call.
            pr_default.close(0);
            if ( AV26Errors.Count == 0 )
            {
               AV27RoleBC.gxTpr_Roleextid = AV14Role.gxTpr_Externalid;
            }
         }
         else
         {
            AV27RoleBC.gxTpr_Roleextid = "";
         }
      }

      /// <summary>
      /// A row with the same name in the same repository adds error 177, whichever role holds it.
      /// The name is copied into the business component only when the error list is still empty.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P00313 */
         pr_default.execute(1, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Name});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A15RoleName = P00313_A15RoleName[0];
            n15RoleName = P00313_n15RoleName[0];
            A1RepId = P00313_A1RepId[0];
            A2RoleId = P00313_A2RoleId[0];
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 177;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV26Errors.Add(AV11Error, 0);
            break;
         }
         pr_default.close(1);
         if ( AV26Errors.Count == 0 )
         {
            AV27RoleBC.gxTpr_Rolename = AV14Role.gxTpr_Name;
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance, so a nested call leaves the caller's
      /// connections open; then it calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Builds fresh working objects and one-element result buffers. The buffers are registered
      /// with the cursor provider in the same order that getResults writes buf[0] to buf[3].
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV27RoleBC = new SdtRole(context);
         AV18Description = new SdtDescriptionSDT(context);
         AV22LanguageBC = new SdtRole_Language(context);
         AV25Property = new SdtPropertySDT(context);
         AV23PropertyBC = new SdtRole_Property(context);
         AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV31ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV33EventOutput = "";
         AV11Error = new SdtErrorSDT(context);
         AV30CacheName = "";
         AV29CacheKey = "";
         AV28GAMCache = new SdtGAMCache(context);
         GXt_char1 = "";
         scmdbuf = "";
         P00312_A3RoleExtId = new string[] {""} ;
         P00312_n3RoleExtId = new bool[] {false} ;
         P00312_A1RepId = new int[1] ;
         P00312_A2RoleId = new long[1] ;
         A3RoleExtId = "";
         P00313_A15RoleName = new string[] {""} ;
         P00313_n15RoleName = new bool[] {false} ;
         P00313_A1RepId = new int[1] ;
         P00313_A2RoleId = new long[1] ;
         A15RoleName = "";
         pr_default = new DataStoreProvider(context, new roleapi__default(),
            new Object[][] {
                new Object[] {
               P00312_A3RoleExtId, P00312_n3RoleExtId, P00312_A1RepId, P00312_A2RoleId
               }
               , new Object[] {
               P00313_A15RoleName, P00313_n15RoleName, P00313_A1RepId, P00313_A2RoleId
               }
            }
         );
         // Resets the context error code so that no value left over from earlier work is seen on
         // this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop counters for the six 1-based collection walks in executePrivate.
      /// </summary>
      private int AV36GXV1 ;
      private int AV37GXV2 ;
      private int AV38GXV3 ;
      private int AV39GXV4 ;
      private int AV40GXV5 ;
      private int AV41GXV6 ;
      /// <summary>
      /// Current-row values copied from the result buffers by S111 and S121.
      /// </summary>
      private int A1RepId ;
      private long A2RoleId ;
      private string AV8APIMode ;
      private string AV33EventOutput ;
      private string AV30CacheName ;
      private string AV29CacheKey ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A15RoleName ;
      private bool AV13StatusBC ;
      /// <summary>
      /// Tested after each call to S111 and S121 to end the run through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool AV32isEventOK ;
      private bool n3RoleExtId ;
      private bool n15RoleName ;
      private string A3RoleExtId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that getResults overwrites with the current row; each n-prefixed flag
      /// records whether the first column was null.
      /// </summary>
      private string[] P00312_A3RoleExtId ;
      private bool[] P00312_n3RoleExtId ;
      private int[] P00312_A1RepId ;
      private long[] P00312_A2RoleId ;
      private string[] P00313_A15RoleName ;
      private bool[] P00313_n15RoleName ;
      private int[] P00313_A1RepId ;
      private long[] P00313_A2RoleId ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV26Errors ;
      private GXBaseCollection<SdtMessages_Message> AV12Messages ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtPropertySDT AV25Property ;
      private SdtDescriptionSDT AV18Description ;
      private SdtErrorSDT AV11Error ;
      private SdtExecuteEventSubscriptions_IN AV31ExecuteEventSubscriptions_IN ;
      private SdtGAMCache AV28GAMCache ;
      private SdtRole AV27RoleBC ;
      private SdtRole_Language AV22LanguageBC ;
      private SdtRole_Property AV23PropertyBC ;
      private SdtRoleSDT AV14Role ;
   }

   /// <summary>
   /// Defines the two read-only queries on gam.Role and moves values between statements and the
   /// buffers registered by roleapi.initialize.
   /// </summary>
   public class roleapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       }
       ;
      }

      /// <summary>
      /// Static and built on the first getCursors call, then reused by every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00312;
            // Parameter entries must follow the order of the ? placeholders: repository id first,
            // then the external id or the name.
            prmP00312 = new Object[] {
            new Object[] {"AV10CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV14Role__Externalid",GXType.NVarChar,100,60}
            };
            Object[] prmP00313;
            prmP00313 = new Object[] {
            new Object[] {"AV10CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV14Role__Name",GXType.NChar,254,0}
            };
            // Both queries filter by repository and return at most one row; only existence and
            // RoleId matter to the callers.
            def= new CursorDef[] {
                new CursorDef("P00312", "SELECT RoleExtId, RepId, RoleId FROM gam.Role WHERE RepId = ? and RoleExtId = ? ORDER BY RepId, RoleExtId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKWEAKSQLCURSORDEF, true, this, prmP00312,1, 1 ,false,true )
               ,new CursorDef("P00313", "SELECT RoleName, RepId, RoleId FROM gam.Role WHERE (RepId = ?) AND (RoleName = ?) ORDER BY RepId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKWEAKSQLCURSORDEF, true, this, prmP00313,1, 1 ,false,true )
             };
         }
      }

      /// <summary>
      /// The cursor index chooses the query. Column 1 is also checked with wasNull, and columns 2
      /// and 3 give the repository and role ids.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  break;
         }
      }

      /// <summary>
      /// Binds the repository id and then the string key, in the order of each query's placeholders
      /// and of the Object[] built in S111 and S121.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

      /// <summary>
      /// Both cursors run against the GAM data store.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
