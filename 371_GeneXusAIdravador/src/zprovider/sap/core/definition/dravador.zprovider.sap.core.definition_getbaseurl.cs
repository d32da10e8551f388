/*
 * Maps a catalog name to the base address template for that catalog, with an empty string for any
 * name it doesn't recognize. execute and executeUdp reset the output, run initialize and then
 * ExecutePrivate, whose comparison chain picks the address and ends by calling cleanup. Some
 * templates keep %-prefixed placeholders for an identity zone or region; this procedure fills none
 * of them.
 */
namespace GeneXus.AI.dravador.zprovider.sap.core.definition
{
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
   /// getbaseurl
   /// </summary>
   public class getbaseurl : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and sets IsMain so cleanup also
      /// closes connections.
      /// </summary>
      public getbaseurl( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves the caller's connections open at
      /// cleanup.
      /// </summary>
      public getbaseurl( IGxContext context )
      {
   		this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Catalog ,
                           out string aP1_baseUrl )
      {
         this.AV9Catalog = aP0_Catalog;
         this.AV8baseUrl = "" ;
         initialize();
         ExecutePrivate();
         aP1_baseUrl=this.AV8baseUrl;
      }

      /// <summary>
      /// Uses a private field as the out target and returns AV8baseUrl, which holds the same value.
      /// </summary>
      public string executeUdp( string aP0_Catalog )
      {
         execute(aP0_Catalog, out aP1_baseUrl);
         return AV8baseUrl ;
      }

      /// <summary>
      /// Skips initialize and goes through the base class's SubmitImpl; the out value is read right
      /// after that call returns.
      /// </summary>
      public void executeSubmit( string aP0_Catalog ,
                                 out string aP1_baseUrl )
      {
         this.AV9Catalog = aP0_Catalog;
         this.AV8baseUrl = "" ;
         SubmitImpl();
         aP1_baseUrl=this.AV8baseUrl;
      }

      protected override void ExecutePrivate( )
      {
         // Names are compared one by one against the five catalog keys also listed in
         // gxdomaincatalog, so a new catalog needs an entry in both places.
         if ( StringUtil.StrCmp(AV9Catalog, "OAuthToken") == 0 )
         {
            AV8baseUrl = "https://%identityZone.authentication.eu10.hana.ondemand.com";
         }
         else
         {
            if ( StringUtil.StrCmp(AV9Catalog, "SandboxMachineLearning") == 0 )
            {
               AV8baseUrl = "https://sandbox.api.sap.com/ml";
            }
            else
            {
               if ( StringUtil.StrCmp(AV9Catalog, "SandboxMachineLearningFoundationService") == 0 )
               {
                  AV8baseUrl = "https://sandbox.api.sap.com/mlfs";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV9Catalog, "AwsTraining") == 0 )
                  {
                     AV8baseUrl = "https://training.trial.%region.aws.ml.hana.ondemand.com";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV9Catalog, "AwsResourcePlan") == 0 )
                     {
                        AV8baseUrl = "https://mlfresourceplan.trial.%region.aws.ml.hana.ondemand.com";
                     }
                     else
                     {
                        // Unknown or empty catalog names end here with an empty address.
                        AV8baseUrl = "";
                     }
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of ExecutePrivate, so every execute path closes cursors and, when
      /// standalone, connections.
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
         AV8baseUrl = "";
      }

      private string AV9Catalog ;
      private string AV8baseUrl ;
      private string aP1_baseUrl ;
   }

}
