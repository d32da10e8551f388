/*
 * Logs a user into a named GAM repository and reports problems as a collection of GXquery errors,
 * where an empty collection means success. It first connects to the repository by name and user,
 * and only attempts the GAM login if that step gives no errors. When external authentication is
 * enabled, it tries the external web-service type first and falls back to the default type on
 * failure. After a clean login to the repository whose id is 1, it initializes that repository
 * once. execute, executeUdp and executeSubmit differ only in how the errors are returned or
 * queued.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Search ;
namespace GeneXus.Programs {
   public class logintogamrepository : GXProcedure
   {
      public logintogamrepository( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public logintogamrepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_RepositoryName ,
                           string aP1_UserName ,
                           string aP2_UserPassword ,
                           out GeneXus.Utils.IGxCollection aP3_GXqueryErrors )
      {
         this.AV30RepositoryName = aP0_RepositoryName;
         this.AV25UserName = aP1_UserName;
         this.AV26UserPassword = aP2_UserPassword;
         // The error collection starts empty; the steps below replace it with the collection
         // returned by each called procedure.
         this.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV28GXqueryErrors;
      }

      public GeneXus.Utils.IGxCollection executeUdp( string aP0_RepositoryName ,
                                                     string aP1_UserName ,
                                                     string aP2_UserPassword )
      {
         this.AV30RepositoryName = aP0_RepositoryName;
         this.AV25UserName = aP1_UserName;
         this.AV26UserPassword = aP2_UserPassword;
         this.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV28GXqueryErrors;
         return AV28GXqueryErrors ;
      }

      public void executeSubmit( string aP0_RepositoryName ,
                                 string aP1_UserName ,
                                 string aP2_UserPassword ,
                                 out GeneXus.Utils.IGxCollection aP3_GXqueryErrors )
      {
         logintogamrepository objlogintogamrepository;
         // A new instance with its own context performs the login on a pool thread.
         objlogintogamrepository = new logintogamrepository();
         objlogintogamrepository.AV30RepositoryName = aP0_RepositoryName;
         objlogintogamrepository.AV25UserName = aP1_UserName;
         objlogintogamrepository.AV26UserPassword = aP2_UserPassword;
         objlogintogamrepository.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objlogintogamrepository.context.SetSubmitInitialConfig(context);
         objlogintogamrepository.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objlogintogamrepository);
         aP3_GXqueryErrors=this.AV28GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((logintogamrepository)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         GXt_objcol_SdtGXqueryError1 = AV28GXqueryErrors;
         // Connection errors stop everything: if this collection is not empty, no login is
         // attempted and these errors are returned.
         new connecttorepositorybyrepnameanduser(context ).execute( AV25UserName,  AV30RepositoryName, out  GXt_objcol_SdtGXqueryError1) ;
         AV28GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         if ( AV28GXqueryErrors.Count == 0 )
         {
            // isexternalauthentication decides which authentication type is tried first.
            GXt_boolean2 = AV31IsExternalAuthentication;
            new isexternalauthentication(context ).execute( out  GXt_boolean2) ;
            AV31IsExternalAuthentication = GXt_boolean2;
            if ( AV31IsExternalAuthentication )
            {
               // The first login attempt uses the ExternalWebService authentication type.
               AV8AdditionalParameter.gxTpr_Authenticationtypename = "ExternalWebService";
            }
            AV12LoginOK = new SdtGAMRepository(context).login( AV25UserName,  AV26UserPassword,  AV8AdditionalParameter, out  AV10GAMErrors);
            // Success is judged by the GAM error collection: any entry sends control into the
            // failure branch.
            if ( AV10GAMErrors.Count > 0 )
            {
               if ( AV31IsExternalAuthentication )
               {
                  // Clearing the type retries the login with the default authentication. Errors
                  // from this second attempt overwrite those from the first, so only the second
                  // set is converted.
                  AV8AdditionalParameter.gxTpr_Authenticationtypename = "";
                  AV12LoginOK = new SdtGAMRepository(context).login( AV25UserName,  AV26UserPassword,  AV8AdditionalParameter, out  AV10GAMErrors);
               }
               GXt_objcol_SdtGXqueryError1 = AV28GXqueryErrors;
               // The GAM errors are converted into GXquery errors and become the result, and the
               // repository-initialization steps are skipped.
               new gamerrorstogxqueryerrors(context ).execute( AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
               AV28GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
            else if ( System.Convert.ToDecimal( new SdtGAMRepository(context).getid()) == Convert.ToDecimal(NumberUtil.Val( "1", ".")) )
            {
               // Initialization happens once: when currentrepositoryinitialized reports true, the
               // else branch returns a fresh empty collection.
               if ( ! new currentrepositoryinitialized(context).executeUdp() )
               {
                  AV29GAMRepository = new SdtGAMRepository(context).get();
                  if ( AV28GXqueryErrors.Count == 0 )
                  {
                     GXt_objcol_SdtGXqueryError1 = AV28GXqueryErrors;
                     // Initialization receives the full repository object loaded by get, and its
                     // errors become the result.
                     new initializerepository(context ).execute( AV29GAMRepository, out  GXt_objcol_SdtGXqueryError1) ;
                     AV28GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
               }
               else
               {
                  AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
               }
            }
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The additional login parameters start with no authentication type unless the external
         // branch assigns one.
         AV8AdditionalParameter = new SdtGAMLoginAdditionalParameters(context);
         AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV29GAMRepository = new SdtGAMRepository(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV30RepositoryName ;
      private string AV26UserPassword ;
      private bool AV31IsExternalAuthentication ;
      private bool GXt_boolean2 ;
      private bool AV12LoginOK ;
      private string AV25UserName ;
      private IGxCollection aP3_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV10GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV28GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMLoginAdditionalParameters AV8AdditionalParameter ;
      private SdtGAMRepository AV29GAMRepository ;
   }

}
