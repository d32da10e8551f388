/*
 * Builds an external token by joining two session token parts, each trimmed, adding the second
 * part only when it is not blank.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
    public class gamexternaltokencompose : GXProcedure
    {
        private string AV13SesExtToken3 ;
        private string AV9ExternalToken ;
        private string AV8SesExtToken2 ;
        private string aP2_ExternalToken ;
      public gamexternaltokencompose( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public gamexternaltokencompose( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// The result starts empty and is returned through the out argument after the run.
      /// </summary>
      public void execute( string aP0_SesExtToken2 ,
                           string aP1_SesExtToken3 ,
                           out string aP2_ExternalToken )
      {
         this.AV8SesExtToken2 = aP0_SesExtToken2;
         this.AV13SesExtToken3 = aP1_SesExtToken3;
         this.AV9ExternalToken = "" ;
         initialize();
         ExecuteImpl();
         aP2_ExternalToken=this.AV9ExternalToken;
      }

      /// <summary>
      /// Returns the composed token directly; the out value lands in the aP2_ExternalToken field.
      /// </summary>
      public string executeUdp( string aP0_SesExtToken2 ,
                                string aP1_SesExtToken3 )
      {
         execute(aP0_SesExtToken2, aP1_SesExtToken3, out aP2_ExternalToken);
         return AV9ExternalToken ;
      }

      public void executeSubmit( string aP0_SesExtToken2 ,
                                 string aP1_SesExtToken3 ,
                                 out string aP2_ExternalToken )
      {
         this.AV8SesExtToken2 = aP0_SesExtToken2;
         this.AV13SesExtToken3 = aP1_SesExtToken3;
         this.AV9ExternalToken = "" ;
         SubmitImpl();
         aP2_ExternalToken=this.AV9ExternalToken;
      }

      protected override void ExecutePrivate( )
      {
         // A second part that is null, empty or only spaces counts as blank. Example: "ab " and "
         // cd" give "abcd", while "ab " and "   " give "ab".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SesExtToken3)) )
         {
            AV9ExternalToken = StringUtil.Trim( AV8SesExtToken2) + StringUtil.Trim( AV13SesExtToken3);
         }
         else
         {
            AV9ExternalToken = StringUtil.Trim( AV8SesExtToken2);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance built its own context through the
      /// parameterless constructor.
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
         AV9ExternalToken = "";
      }
   }

}
