/*
 * Builds the list of authentication types a repository offers, reading them from the cached
 * repository object passed in rather than querying them. execute copies the inputs into fields,
 * initialize resets the outputs and prepares the cursor buffers, and ExecutePrivate walks the
 * cached entries. For each chosen entry, S111 copies it into a simple SDT and, when a language is
 * given, replaces its description with a localized one. The localized description comes from the
 * AuthenticationTypeLng table through the single cursor that the helper class defines. The helper
 * fills the one-element buffer arrays that initialize hands to the data store provider.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class repositorygetenabledauthenticationtypesinternal : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context and loads the data stores, so IsMain is
      /// true and cleanup will close that context's connections.
      /// </summary>
      public repositorygetenabledauthenticationtypesinternal( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public repositorygetenabledauthenticationtypesinternal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The two out values are read from the fields after ExecutePrivate, so callers get the
      /// collections as they stand at that point.
      /// </summary>
      public void execute( string aP0_Name ,
                           string aP1_Language ,
                           SdtCacheRepository aP2_CacheRepository ,
                           out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP3_AuthenticationTypes ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV15Name = aP0_Name;
         this.AV13Language = aP1_Language;
         this.AV11CacheRepository = aP2_CacheRepository;
         this.AV9AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "") ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_AuthenticationTypes=this.AV9AuthenticationTypes;
         aP4_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same as execute but hands the error collection back as the return value; the out error
      /// argument goes into the aP4_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Name ,
                                                       string aP1_Language ,
                                                       SdtCacheRepository aP2_CacheRepository ,
                                                       out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP3_AuthenticationTypes )
      {
         execute(aP0_Name, aP1_Language, aP2_CacheRepository, out aP3_AuthenticationTypes, out aP4_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly, then
      /// copies the output fields out the same way execute does.
      /// </summary>
      public void executeSubmit( string aP0_Name ,
                                 string aP1_Language ,
                                 SdtCacheRepository aP2_CacheRepository ,
                                 out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP3_AuthenticationTypes ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV15Name = aP0_Name;
         this.AV13Language = aP1_Language;
         this.AV11CacheRepository = aP2_CacheRepository;
         this.AV9AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "") ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_AuthenticationTypes=this.AV9AuthenticationTypes;
         aP4_Errors=this.AV12Errors;
      }

      /// <summary>
      /// With a non-blank name, only the first matching entry is returned, so the result holds at
      /// most one item. With a blank name, every entry usable for first-factor login and not
      /// limited to REST services is returned.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Tracing writes the inputs and outputs as status messages only when the cached
         // repository's tracing level is above zero.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GetEnabledAuthenticationTypesInternal ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV15Name);
            context.StatusMessage( "GAMTrace-Parm2:"+AV13Language);
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV11CacheRepository.ToJSonString(false,true));
         }
         // Collection items are indexed from 1, so the loop runs from 1 through Count.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV11CacheRepository.gxTpr_Authentications.Count )
         {
            AV14RepoAuthenticationType = ((SdtCacheRepository_Authentication)AV11CacheRepository.gxTpr_Authentications.Item(AV16GXV1));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Name)) )
            {
               // Only the requested name is trimmed and lowercased, not the stored one. For
               // example, a name of " Local " becomes "local" and matches a stored "local" but not
               // a stored "Local".
               if ( StringUtil.StrCmp(StringUtil.Trim( AV14RepoAuthenticationType.gxTpr_Name), StringUtil.Trim( StringUtil.Lower( AV15Name))) == 0 )
               {
                  // Clearing first keeps the matched entry as the only item in the result.
                  AV9AuthenticationTypes.Clear();
                  /* Execute user subroutine: 'ADDAUTHENTICATIONTYPE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // Stops at the first match, skipping any later entries with the same name;
                  // control then reaches the end trace and cleanup.
                  break;
               }
            }
            else
            {
               // Both flags must hold: the entry is allowed for first-factor authentication and is
               // not restricted to REST services.
               if ( AV14RepoAuthenticationType.gxTpr_Useforfirstfactorauthentication && ! AV14RepoAuthenticationType.gxTpr_Useonlyfromrestservices )
               {
                  /* Execute user subroutine: 'ADDAUTHENTICATIONTYPE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypes:"+AV9AuthenticationTypes.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GetEnabledAuthenticationTypesInternal ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Takes its source from the loop's current entry in AV14RepoAuthenticationType and appends
      /// one new SDT to AV9AuthenticationTypes.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDAUTHENTICATIONTYPE' Routine */
         returnInSub = false;
         AV8AuthenticationType = new SdtAuthenticationTypeSimpleSDT(context);
         AV8AuthenticationType.gxTpr_Type = AV14RepoAuthenticationType.gxTpr_Type;
         AV8AuthenticationType.gxTpr_Name = AV14RepoAuthenticationType.gxTpr_Name;
         AV8AuthenticationType.gxTpr_Needusername = AV14RepoAuthenticationType.gxTpr_Needusername;
         AV8AuthenticationType.gxTpr_Needuserpassword = AV14RepoAuthenticationType.gxTpr_Needuserpassword;
         AV8AuthenticationType.gxTpr_Redirtoauthenticate = AV14RepoAuthenticationType.gxTpr_Redirtoauthenticate;
         AV8AuthenticationType.gxTpr_Smallimagename = AV14RepoAuthenticationType.gxTpr_Smallimagename;
         AV8AuthenticationType.gxTpr_Bigimagename = AV14RepoAuthenticationType.gxTpr_Bigimagename;
         AV8AuthenticationType.gxTpr_Impersonate = AV14RepoAuthenticationType.gxTpr_Impersonate;
         AV8AuthenticationType.gxTpr_Isotp = AV14RepoAuthenticationType.gxTpr_Isotp;
         AV8AuthenticationType.gxTpr_Istotp = AV14RepoAuthenticationType.gxTpr_Istotp;
         AV8AuthenticationType.gxTpr_Canusersbedefined = AV14RepoAuthenticationType.gxTpr_Canusersbedefined;
         // The nested two-factor settings are flattened into prefixed fields on the simple SDT.
         AV8AuthenticationType.gxTpr_Twofactorauthentication_enabled = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable;
         AV8AuthenticationType.gxTpr_Twofactorauthentication_authenticationtype = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Authenticationtype;
         AV8AuthenticationType.gxTpr_Twofactorauthentication_authenticationtypename = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Authenticationtypename;
         AV8AuthenticationType.gxTpr_Twofactorauthentication_isotp = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Isotp;
         AV8AuthenticationType.gxTpr_Twofactorauthentication_istotp = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Istotp;
         AV8AuthenticationType.gxTpr_Twofactorauthentication_forceforallusers = AV14RepoAuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers;
         // The trimmed cached description is the default, kept when no language is given or no
         // localized row is found.
         AV8AuthenticationType.gxTpr_Description = StringUtil.Trim( AV14RepoAuthenticationType.gxTpr_Description);
         // A blank or all-space language skips the lookup.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Language)) )
         {
            /* Using cursor P00RZ2 */
            pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV14RepoAuthenticationType.gxTpr_Name, AV13Language});
            // Reads at most one row: the unconditional break makes this a first-row lookup keyed
            // by repository id, type name and language.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A751AutTypeDscLng = P00RZ2_A751AutTypeDscLng[0];
               n751AutTypeDscLng = P00RZ2_n751AutTypeDscLng[0];
               A749AutTypeLngId = P00RZ2_A749AutTypeLngId[0];
               A344AutTypeName = P00RZ2_A344AutTypeName[0];
               A1RepId = P00RZ2_A1RepId[0];
               // A found row overrides the default description, even though the cursor's filter
               // has already left out some blank descriptions.
               AV8AuthenticationType.gxTpr_Description = StringUtil.Trim( A751AutTypeDscLng);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         // Appends the new object; a fresh SDT is built on each call, so earlier items are not
         // changed.
         AV9AuthenticationTypes.Add(AV8AuthenticationType, 0);
      }

      /// <summary>
      /// Closes the cursors, closes connections only for a context this instance created, then
      /// exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Only the parameterless constructor sets IsMain, so nested calls leave the shared
         // context's connections to their caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs on every execute, before ExecutePrivate, so these field values are reset on each
      /// call.
      /// </summary>
      public override void initialize( )
      {
         AV9AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "");
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14RepoAuthenticationType = new SdtCacheRepository_Authentication(context);
         AV8AuthenticationType = new SdtAuthenticationTypeSimpleSDT(context);
         // One-element arrays act as row buffers; getResults writes index 0 of each, in this same
         // order.
         P00RZ2_A751AutTypeDscLng = new string[] {""} ;
         P00RZ2_n751AutTypeDscLng = new bool[] {false} ;
         P00RZ2_A749AutTypeLngId = new string[] {""} ;
         P00RZ2_A344AutTypeName = new string[] {""} ;
         P00RZ2_A1RepId = new int[1] ;
         A751AutTypeDscLng = "";
         A749AutTypeLngId = "";
         A344AutTypeName = "";
         // Binds the buffers, in order, to cursor 0 of the helper, which is what
         // pr_default.execute(0, ...) opens.
         pr_default = new DataStoreProvider(context, new repositorygetenabledauthenticationtypesinternal__default(),
            new Object[][] {
                new Object[] {
               P00RZ2_A751AutTypeDscLng, P00RZ2_n751AutTypeDscLng, P00RZ2_A749AutTypeLngId, P00RZ2_A344AutTypeName, P00RZ2_A1RepId
               }
            }
         );
      }

      private int AV16GXV1 ;
      private int A1RepId ;
      private string AV15Name ;
      private string AV13Language ;
      private string A751AutTypeDscLng ;
      private string A749AutTypeLngId ;
      private string A344AutTypeName ;
      /// <summary>
      /// Cleared at the start of S111 and checked after each call to decide whether ExecutePrivate
      /// exits early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set from the database null flag of the localized description column.
      /// </summary>
      private bool n751AutTypeDscLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV11CacheRepository ;
      private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> AV9AuthenticationTypes ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository_Authentication AV14RepoAuthenticationType ;
      private SdtAuthenticationTypeSimpleSDT AV8AuthenticationType ;
      private IDataStoreProvider pr_default ;
      private string[] P00RZ2_A751AutTypeDscLng ;
      private bool[] P00RZ2_n751AutTypeDscLng ;
      private string[] P00RZ2_A749AutTypeLngId ;
      private string[] P00RZ2_A344AutTypeName ;
      private int[] P00RZ2_A1RepId ;
      private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP3_AuthenticationTypes ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

   /// <summary>
   /// Supplies the cursor definition, result mapping and data store name for the cursor used by
   /// S111.
   /// </summary>
   public class repositorygetenabledauthenticationtypesinternal__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built lazily on the first getCursors call.
       if ( def == null )
       {
          Object[] prmP00RZ2;
          prmP00RZ2 = new Object[] {
          new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV14Repo_1Name",GXType.Char,60,0){ChkEmpty=true} ,
          new ParDef("AV13Language",GXType.NChar,15,0){ChkEmpty=true}
          } ;
          // Parameters bind by position to repository id (Int32, 9), type name (Char, 60) and
          // language (NChar, 15). The extra condition leaves out rows whose description is
          // non-null but whose rtrim is null.
          def= new CursorDef[] {
              new CursorDef("P00RZ2", "SELECT AutTypeDscLng, AutTypeLngId, AutTypeName, RepId FROM AuthenticationTypeLng WHERE (RepId = :AV11CacheRepository__Id and AutTypeName = :AV14Repo_1Name and AutTypeLngId = :AV13Language) AND (Not (rtrim(AutTypeDscLng) IS NULL AND NOT(AutTypeDscLng IS NULL))) ORDER BY RepId, AutTypeName, AutTypeLngId ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RZ2,1, GxCacheFrequency.HARDLY_EVER,false,true )
          } ;
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize, so buffer order must match
    /// the SELECT column order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read by position: the description (up to 254 characters) with its null
             // flag, then the language (15), the type name (60) and the repository id.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 15);
                ((string[]) buf[3])[0] = rslt.getString(3, 60);
                ((int[]) buf[4])[0] = rslt.getInt(4);
                return;
       }
    }

    /// <summary>
    /// Routes this helper's cursor to the data store named GAM.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
