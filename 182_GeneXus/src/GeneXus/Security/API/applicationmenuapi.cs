/*
 * Runs one create, read, update or delete of an application menu, chosen by the mode string
 * "Insert", "Update", "Delete" or "Display". It copies data between the caller's
 * SdtApplicationMenuSDT and an SdtAppMenu business component and passes that component to
 * appmenubc. Update and Delete first load the stored menu with a Display call and continue only if
 * that load succeeds, while Display fills the caller's menu from the loaded component. Any other
 * mode adds error 48, and whenever the component reports failure its messages are merged into the
 * returned error list. The caller's menu comes back through the ref parameter with any ids or
 * loaded values set here.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class applicationmenuapi : GXProcedure
   {
      public applicationmenuapi( )
      {
         // A standalone run owns its context: it loads the data stores itself, and because IsMain
         // is true, cleanup closes the connections afterwards.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public applicationmenuapi( IGxContext context )
      {
         // Shares the caller's context; with IsMain false, cleanup leaves the connections open for
         // the caller.
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_APIMode ,
                           long aP2_ApplicationId ,
                           ref SdtApplicationMenuSDT aP3_ApplicationMenu ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         // Inputs are copied into fields because ExecutePrivate reads only fields. The menu is
         // written back to the ref parameter after the run, so the caller receives the ids, GUID
         // or loaded values set on it.
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8APIMode = aP1_APIMode;
         this.AV24ApplicationId = aP2_ApplicationId;
         this.AV9ApplicationMenu = aP3_ApplicationMenu;
         // Each run starts with an empty error list, and initialize creates it again before the
         // work starts.
         AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_ApplicationMenu=this.AV9ApplicationMenu;
         aP4_Errors=this.AV23Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_APIMode ,
                                                       long aP2_ApplicationId ,
                                                       ref SdtApplicationMenuSDT aP3_ApplicationMenu )
      {
         // Runs the full execute and returns the error list; the out value goes into the
         // aP4_Errors field and is not used further.
         execute(aP0_CacheRepository, aP1_APIMode, aP2_ApplicationId, ref aP3_ApplicationMenu, out aP4_Errors);
         return AV23Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_APIMode ,
                                 long aP2_ApplicationId ,
                                 ref SdtApplicationMenuSDT aP3_ApplicationMenu ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         // Sets up the same fields as execute, but runs the work through SubmitImpl from the base
         // procedure instead of calling initialize and ExecutePrivate directly.
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV8APIMode = aP1_APIMode;
         this.AV24ApplicationId = aP2_ApplicationId;
         this.AV9ApplicationMenu = aP3_ApplicationMenu;
         AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_ApplicationMenu=this.AV9ApplicationMenu;
         aP4_Errors=this.AV23Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The status starts as failure, so the unknown-mode branch, which never calls appmenubc,
         // still reaches the message-merge step at the end.
         AV19StatusBC = false;
         // Tracing is on for any positive setting; the inputs are logged, including the whole menu
         // as JSON.
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++ApplicationMenuAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+AV8APIMode);
            context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.Str( (decimal)(AV24ApplicationId), 12, 0));
            context.StatusMessage( "GAMTrace-Parm4:"+AV9ApplicationMenu.ToJSonString(false, true));
         }
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            // Insert takes the repository and application ids from the inputs. The menu id is not
            // set here; after a successful insert it is read back from the component.
            AV10ApplicationMenuBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
            AV10ApplicationMenuBC.gxTpr_Appid = AV24ApplicationId;
            // A blank or all-space GUID is replaced by a new one from gamgenerateguid; a GUID that
            // is given is kept as is.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid)) )
            {
               GXt_char1 = "";
               new gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV10ApplicationMenuBC.gxTpr_Appmnuguid = GXt_char1;
            }
            else
            {
               AV10ApplicationMenuBC.gxTpr_Appmnuguid = AV9ApplicationMenu.gxTpr_Guid;
            }
            // A blank token defaults to the menu's GUID, so a menu inserted with neither gets the
            // freshly generated GUID as its token as well.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Token)) )
            {
               AV10ApplicationMenuBC.gxTpr_Appmnutoken = AV10ApplicationMenuBC.gxTpr_Appmnuguid;
            }
            else
            {
               AV10ApplicationMenuBC.gxTpr_Appmnutoken = AV9ApplicationMenu.gxTpr_Token;
            }
            AV10ApplicationMenuBC.gxTpr_Appmnuname = AV9ApplicationMenu.gxTpr_Name;
            AV10ApplicationMenuBC.gxTpr_Appmnudsc = AV9ApplicationMenu.gxTpr_Description;
            AV25GXV1 = 1;
            // Collections are walked with 1-based indexes from 1 to Count, so an empty list skips
            // the loop.
            while ( AV25GXV1 <= AV9ApplicationMenu.gxTpr_Properties.Count )
            {
               AV17Property = ((SdtPropertySDT)AV9ApplicationMenu.gxTpr_Properties.Item(AV25GXV1));
               // A blank token is set to "*" on the item taken from the input list, not only on
               // the stored copy. Properties with a blank id are then skipped and never stored.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Property.gxTpr_Token)) )
               {
                  AV17Property.gxTpr_Token = "*";
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Property.gxTpr_Id)) )
               {
                  AV18PropertyBC = new SdtAppMenu_Property(context);
                  AV18PropertyBC.gxTpr_Appmnupropid = AV17Property.gxTpr_Id;
                  AV18PropertyBC.gxTpr_Appmnuproptoken = AV17Property.gxTpr_Token;
                  AV18PropertyBC.gxTpr_Appmnupropvalue = AV17Property.gxTpr_Value;
                  AV10ApplicationMenuBC.gxTpr_Prop.Add(AV18PropertyBC, 0);
               }
               AV25GXV1 = (int)(AV25GXV1+1);
            }
            AV26GXV2 = 1;
            while ( AV26GXV2 <= AV9ApplicationMenu.gxTpr_Descriptions.Count )
            {
               AV20Description = ((SdtDescriptionSDT)AV9ApplicationMenu.gxTpr_Descriptions.Item(AV26GXV2));
               // Every description is copied, with no check for a blank language.
               AV22LanguageBC = new SdtAppMenu_Language(context);
               AV22LanguageBC.gxTpr_Appmnulngid = AV20Description.gxTpr_Language;
               AV22LanguageBC.gxTpr_Appmnunamelng = AV20Description.gxTpr_Name;
               AV22LanguageBC.gxTpr_Appmnudsclng = AV20Description.gxTpr_Text;
               AV10ApplicationMenuBC.gxTpr_Lng.Add(AV22LanguageBC, 0);
               AV26GXV2 = (int)(AV26GXV2+1);
            }
            // The mode travels in a shared field passed by ref, so it is set again before every
            // appmenubc call.
            GXt_char1 = "Insert";
            new appmenubc(context ).execute( ref  AV10ApplicationMenuBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            // On success, the menu id assigned by the component and the GUID that was used are
            // written back to the caller's menu.
            if ( AV19StatusBC )
            {
               AV9ApplicationMenu.gxTpr_Id = AV10ApplicationMenuBC.gxTpr_Appmnuid;
               AV9ApplicationMenu.gxTpr_Guid = AV10ApplicationMenuBC.gxTpr_Appmnuguid;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            AV10ApplicationMenuBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
            AV10ApplicationMenuBC.gxTpr_Appid = AV24ApplicationId;
            // The stored menu is loaded by its three key ids before any change. An unknown id
            // stops the update, and the messages from that failed load reach the error list.
            AV10ApplicationMenuBC.gxTpr_Appmnuid = AV9ApplicationMenu.gxTpr_Id;
            GXt_char1 = "Display";
            new appmenubc(context ).execute( ref  AV10ApplicationMenuBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            if ( AV19StatusBC )
            {
               // Token, name and description are overwritten with the input values as given;
               // unlike Insert, a blank token is not given a default.
               AV10ApplicationMenuBC.gxTpr_Appmnutoken = AV9ApplicationMenu.gxTpr_Token;
               AV10ApplicationMenuBC.gxTpr_Appmnuname = AV9ApplicationMenu.gxTpr_Name;
               AV10ApplicationMenuBC.gxTpr_Appmnudsc = AV9ApplicationMenu.gxTpr_Description;
               // Properties and languages are cleared and rebuilt from the input, so the update
               // replaces both lists: an input with no properties removes every stored one.
               AV10ApplicationMenuBC.gxTpr_Prop.Clear();
               AV27GXV3 = 1;
               while ( AV27GXV3 <= AV9ApplicationMenu.gxTpr_Properties.Count )
               {
                  AV17Property = ((SdtPropertySDT)AV9ApplicationMenu.gxTpr_Properties.Item(AV27GXV3));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Property.gxTpr_Token)) )
                  {
                     AV17Property.gxTpr_Token = "*";
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Property.gxTpr_Id)) )
                  {
                     AV18PropertyBC = new SdtAppMenu_Property(context);
                     AV18PropertyBC.gxTpr_Appmnupropid = AV17Property.gxTpr_Id;
                     AV18PropertyBC.gxTpr_Appmnuproptoken = AV17Property.gxTpr_Token;
                     AV18PropertyBC.gxTpr_Appmnupropvalue = AV17Property.gxTpr_Value;
                     AV10ApplicationMenuBC.gxTpr_Prop.Add(AV18PropertyBC, 0);
                  }
                  AV27GXV3 = (int)(AV27GXV3+1);
               }
               AV10ApplicationMenuBC.gxTpr_Lng.Clear();
               AV28GXV4 = 1;
               while ( AV28GXV4 <= AV9ApplicationMenu.gxTpr_Descriptions.Count )
               {
                  AV20Description = ((SdtDescriptionSDT)AV9ApplicationMenu.gxTpr_Descriptions.Item(AV28GXV4));
                  AV22LanguageBC = new SdtAppMenu_Language(context);
                  AV22LanguageBC.gxTpr_Appmnulngid = AV20Description.gxTpr_Language;
                  AV22LanguageBC.gxTpr_Appmnunamelng = AV20Description.gxTpr_Name;
                  AV22LanguageBC.gxTpr_Appmnudsclng = AV20Description.gxTpr_Text;
                  AV10ApplicationMenuBC.gxTpr_Lng.Add(AV22LanguageBC, 0);
                  AV28GXV4 = (int)(AV28GXV4+1);
               }
               // This call overwrites the status, so a failure of the update itself also sends its
               // messages to the error list.
               GXt_char1 = "Update";
               new appmenubc(context ).execute( ref  AV10ApplicationMenuBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            AV10ApplicationMenuBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
            AV10ApplicationMenuBC.gxTpr_Appid = AV24ApplicationId;
            AV10ApplicationMenuBC.gxTpr_Appmnuid = AV9ApplicationMenu.gxTpr_Id;
            // Delete also loads the menu first and deletes it only if it was found.
            GXt_char1 = "Display";
            new appmenubc(context ).execute( ref  AV10ApplicationMenuBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            if ( AV19StatusBC )
            {
               GXt_char1 = "Delete";
               new appmenubc(context ).execute( ref  AV10ApplicationMenuBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // The caller's lists are emptied before loading, so a failed Display returns no
            // leftover properties or descriptions.
            AV9ApplicationMenu.gxTpr_Properties.Clear();
            AV9ApplicationMenu.gxTpr_Descriptions.Clear();
            AV10ApplicationMenuBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
            AV10ApplicationMenuBC.gxTpr_Appid = AV24ApplicationId;
            AV10ApplicationMenuBC.gxTpr_Appmnuid = AV9ApplicationMenu.gxTpr_Id;
            GXt_char1 = "Display";
            new appmenubc(context ).execute( ref  AV10ApplicationMenuBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            // Loaded values are trimmed before they are copied out; for example, a stored property
            // id of "color   " comes back as "color".
            if ( AV19StatusBC )
            {
               AV9ApplicationMenu.gxTpr_Guid = AV10ApplicationMenuBC.gxTpr_Appmnuguid;
               AV9ApplicationMenu.gxTpr_Token = AV10ApplicationMenuBC.gxTpr_Appmnutoken;
               AV9ApplicationMenu.gxTpr_Name = AV10ApplicationMenuBC.gxTpr_Appmnuname;
               AV9ApplicationMenu.gxTpr_Description = AV10ApplicationMenuBC.gxTpr_Appmnudsc;
               AV29GXV5 = 1;
               while ( AV29GXV5 <= AV10ApplicationMenuBC.gxTpr_Prop.Count )
               {
                  AV18PropertyBC = ((SdtAppMenu_Property)AV10ApplicationMenuBC.gxTpr_Prop.Item(AV29GXV5));
                  AV17Property = new SdtPropertySDT(context);
                  AV17Property.gxTpr_Id = StringUtil.Trim( AV18PropertyBC.gxTpr_Appmnupropid);
                  AV17Property.gxTpr_Token = StringUtil.Trim( AV18PropertyBC.gxTpr_Appmnuproptoken);
                  AV17Property.gxTpr_Value = StringUtil.Trim( AV18PropertyBC.gxTpr_Appmnupropvalue);
                  AV9ApplicationMenu.gxTpr_Properties.Add(AV17Property, 0);
                  AV29GXV5 = (int)(AV29GXV5+1);
               }
               AV30GXV6 = 1;
               while ( AV30GXV6 <= AV10ApplicationMenuBC.gxTpr_Lng.Count )
               {
                  AV22LanguageBC = ((SdtAppMenu_Language)AV10ApplicationMenuBC.gxTpr_Lng.Item(AV30GXV6));
                  AV20Description = new SdtDescriptionSDT(context);
                  AV20Description.gxTpr_Language = StringUtil.Trim( AV22LanguageBC.gxTpr_Appmnulngid);
                  AV20Description.gxTpr_Name = StringUtil.Trim( AV22LanguageBC.gxTpr_Appmnunamelng);
                  AV20Description.gxTpr_Text = StringUtil.Trim( AV22LanguageBC.gxTpr_Appmnudsclng);
                  AV9ApplicationMenu.gxTpr_Descriptions.Add(AV20Description, 0);
                  AV30GXV6 = (int)(AV30GXV6+1);
               }
               // Audit dates and users are copied out only in Display mode.
               AV9ApplicationMenu.gxTpr_Datecreated = AV10ApplicationMenuBC.gxTpr_Appmnucredate;
               AV9ApplicationMenu.gxTpr_Usercreated = AV10ApplicationMenuBC.gxTpr_Appmnucreuser;
               AV9ApplicationMenu.gxTpr_Dateupdated = AV10ApplicationMenuBC.gxTpr_Appmnuupddate;
               AV9ApplicationMenu.gxTpr_Userupdated = AV10ApplicationMenuBC.gxTpr_Appmnuupduser;
            }
         }
         else
         {
            // Any mode string other than the four handled adds error code 48, with its text looked
            // up from the GAM error message domain.
            AV15Error = new SdtErrorSDT(context);
            AV15Error.gxTpr_Code = 48;
            AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context, AV15Error.gxTpr_Code);
            AV23Errors.Add(AV15Error, 0);
         }
         // Runs on every failed path, including the unknown mode, where the message list is still
         // empty from initialize. gamconcaterrorsmessagesbc receives the error list by ref
         // together with the component's messages.
         if ( ! AV19StatusBC )
         {
            new gamconcaterrorsmessagesbc(context ).execute( ref  AV23Errors,  AV16Messages) ;
         }
         // Logs the resulting menu and errors as JSON when tracing is on.
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&ApplicationMenu:"+AV9ApplicationMenu.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors:"+AV23Errors.ToJSonString(false));
            context.StatusMessage( "GAMTracee-==++-ApplicationMenuAPI ====== END !!!");
         }
         // Cleanup runs at the end of every mode.
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors, closes connections only when this procedure owns the context, and then
         // exits through the base procedure.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Creates every working object fresh. GXt_char1 is the scratch mode string passed to
         // appmenubc and to gamgenerateguid.
         AV23Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10ApplicationMenuBC = new SdtAppMenu(context);
         AV17Property = new SdtPropertySDT(context);
         AV18PropertyBC = new SdtAppMenu_Property(context);
         AV20Description = new SdtDescriptionSDT(context);
         AV22LanguageBC = new SdtAppMenu_Language(context);
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         GXt_char1 = "";
         AV15Error = new SdtErrorSDT(context);
      }

      /// <summary>
      /// Loop indexes, one for each of the six collection walks.
      /// </summary>
      private int AV25GXV1 ;
      private int AV26GXV2 ;
      private int AV27GXV3 ;
      private int AV28GXV4 ;
      private int AV29GXV5 ;
      private int AV30GXV6 ;
      private long AV24ApplicationId ;
      private string AV8APIMode ;
      private string GXt_char1 ;
      private bool AV19StatusBC ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private SdtApplicationMenuSDT aP3_ApplicationMenu ;
      private GXBaseCollection<SdtErrorSDT> AV23Errors ;
      private SdtAppMenu AV10ApplicationMenuBC ;
      private SdtPropertySDT AV17Property ;
      private SdtAppMenu_Property AV18PropertyBC ;
      private SdtDescriptionSDT AV20Description ;
      private SdtAppMenu_Language AV22LanguageBC ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private SdtErrorSDT AV15Error ;
      /// <summary>
      /// Out target for the execute call made by executeUdp.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
