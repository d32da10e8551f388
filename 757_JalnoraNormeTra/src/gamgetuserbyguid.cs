/*
 * Builds a domain-style login name, "description\name", for the GAM user identified by a GUID.
 * executePrivate first runs gamsetrepositoryserver, then looks up the user by the trimmed GUID,
 * reloads the current repository and searches its authentication types for the one named on the
 * user. The result is filled only when exactly one type matches; otherwise the empty string set by
 * execute and initialize is returned.
 */
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Programs.genexussecurity;
   public class gamgetuserbyguid : GXProcedure
   {
      public gamgetuserbyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public gamgetuserbyguid( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public void execute( string aP0_GUID ,
                           out string aP1_User )
      {
         // The GUID is stored as given, and trimming happens at lookup time.
         this.AV14GUID = aP0_GUID;
         this.AV16User = "" ;
         initialize();
         executePrivate();
         aP1_User=this.AV16User;
      }

      public string executeUdp( string aP0_GUID )
      {
         execute(aP0_GUID, out aP1_User);
         return AV16User ;
      }

      public void executeSubmit( string aP0_GUID ,
                                 out string aP1_User )
      {
         gamgetuserbyguid objgamgetuserbyguid;
         objgamgetuserbyguid = new gamgetuserbyguid();
         objgamgetuserbyguid.AV14GUID = aP0_GUID;
         objgamgetuserbyguid.AV16User = "" ;
         objgamgetuserbyguid.context.SetSubmitInitialConfig(context);
         objgamgetuserbyguid.initialize();
         // Runs a fresh instance with this context's submit settings; the out value given back
         // here comes from this instance's field.
         Submit( executePrivateCatch,objgamgetuserbyguid);
         aP1_User=this.AV16User;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            gamgetuserbyguid stateinfoInstance;
            stateinfoInstance = (gamgetuserbyguid)stateInfo;
            stateinfoInstance.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // This runs before the user lookup, and its out value is overwritten below by the
         // repository that get() returns.
         GXt_SdtGAMRepository1 = AV12GAMRepository;
         new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV12GAMRepository = GXt_SdtGAMRepository1;
         // Surrounding spaces are stripped before the lookup, so " abc " and "abc" find the same
         // user.
         AV13GAMUser = new SdtGAMRepository(context).getuserbyguid(StringUtil.Trim( AV14GUID), out  AV11GAMErrors);
         AV12GAMRepository = new SdtGAMRepository(context).get();
         AV9GAMAuthenticationTypeFilter = new SdtGAMAuthenticationTypeFilter(context);
         // The filter matches on the user's authentication type name, so that name decides which
         // types come back.
         AV9GAMAuthenticationTypeFilter.gxTpr_Name = AV13GAMUser.gxTpr_Authenticationtypename;
         AV10GAMAuthenticationTypes = AV12GAMRepository.getauthenticationtypes(AV9GAMAuthenticationTypeFilter, out  AV11GAMErrors);
         if ( AV10GAMAuthenticationTypes.Count == 1 )
         {
            AV16User = StringUtil.Trim( ((SdtGAMAuthenticationType)AV10GAMAuthenticationTypes.Item(1)).gxTpr_Description)+"\\"+AV13GAMUser.gxTpr_Name;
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
         AV16User = "";
         // Every run builds new GAM objects, so nothing from an earlier call carries into the next
         // one.
         AV12GAMRepository = new SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new SdtGAMRepository(context);
         AV13GAMUser = new SdtGAMUser(context);
         AV11GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV9GAMAuthenticationTypeFilter = new SdtGAMAuthenticationTypeFilter(context);
         AV10GAMAuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "Jalnora.NormeTra");
      }

      private string AV14GUID ;
      private string AV16User ;
      private string aP1_User ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> AV10GAMAuthenticationTypes ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV11GAMErrors ;
      private SdtGAMAuthenticationTypeFilter AV9GAMAuthenticationTypeFilter ;
      private SdtGAMRepository AV12GAMRepository ;
      private SdtGAMRepository GXt_SdtGAMRepository1 ;
      private SdtGAMUser AV13GAMUser ;
   }

}
