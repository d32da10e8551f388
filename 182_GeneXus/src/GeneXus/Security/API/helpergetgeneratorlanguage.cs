/*
 * Reports which generator the running code belongs to as a short string. It returns "netframework"
 * when the runtime's major version is 4 and "dotnet" for any other version. The result is reset to
 * empty before each run and comes back through an out argument or, from executeUdp, as the return
 * value.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
    public class helpergetgeneratorlanguage : GXProcedure
    {
        /// <summary>
        /// Creates and owns its context, so IsMain is true and cleanup closes its connections.
        /// </summary>
        public helpergetgeneratorlanguage( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Uses the caller's context; with IsMain false the caller keeps its connections open.
        /// </summary>
        public helpergetgeneratorlanguage( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( out string aP0_GAMGeneXusGenerator )
        {
            this.AV9GAMGeneXusGenerator = "" ;
            initialize();
            ExecutePrivate();
            aP0_GAMGeneXusGenerator = this.AV9GAMGeneXusGenerator;
        }

        public string executeUdp( )
        {
            this.AV9GAMGeneXusGenerator = "" ;
            initialize();
            ExecutePrivate();
            aP0_GAMGeneXusGenerator = this.AV9GAMGeneXusGenerator;
            return AV9GAMGeneXusGenerator ;
         }

      public void executeSubmit( out string aP0_GAMGeneXusGenerator )
      {
         this.AV9GAMGeneXusGenerator = "" ;
         SubmitImpl();
         aP0_GAMGeneXusGenerator = this.AV9GAMGeneXusGenerator;
      }

      protected override void ExecutePrivate( )
      {
         AV8IsJavaEnvironment = false ;
         if ( AV8IsJavaEnvironment )
         {
            AV9GAMGeneXusGenerator = "java" ;
         }
         else
         {
            // The choice rests only on the major part of Environment.Version. For example, a
            // version 4.x runtime gives "netframework", while a runtime reporting 8.x gives
            // "dotnet".
            AV11frameworkMajor = Environment.Version.Major ;
            if ( AV11frameworkMajor == 4 )
            {
               AV10isNetFramework = true ;
               AV9GAMGeneXusGenerator = "netframework" ;
            }
            else
            {
               AV10isNetFramework = false ;
               AV9GAMGeneXusGenerator = "dotnet" ;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Closes connections only when this instance made its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets the result so a reused instance does not return the previous run's value.
         AV9GAMGeneXusGenerator = "" ;
      }

      private int AV11frameworkMajor ;
      private bool AV8IsJavaEnvironment ;
      private bool AV10isNetFramework ;
      private string AV9GAMGeneXusGenerator ;
      private string aP0_GAMGeneXusGenerator ;
   }
}
