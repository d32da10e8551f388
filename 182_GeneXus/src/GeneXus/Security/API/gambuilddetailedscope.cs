/*
 * Builds a "+"-joined scope string from five boolean flags and an optional free-text scope, but
 * only after a repository connection has been obtained. execute and executeSubmit copy the
 * arguments into fields and reset the result to empty and isOK to false. They then run the work
 * and copy the two fields back to the out parameters; executeUdp wraps execute and returns isOK.
 * ExecutePrivate reads only those fields and the repository returned by
 * gamgetrepositoryconnection, whose tracing setting decides whether the result is written as a
 * status message. Every path through ExecutePrivate ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class gambuilddetailedscope : GXProcedure
   {
      private bool AV13UserData ;
      private bool AV12UserAdditionalData ;
      private bool AV14UserRoles ;
      private bool AV11SessionInitialProperties ;
      private bool AV10SessionApplicationData ;
      private bool AV18isOK ;
      private string AV8AdditionalScope ;
      private string AV9DetailedScope ;
      private SdtCacheRepository AV15CacheRepository ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
      private String aP6_DetailedScope ;
      private bool aP7_isOK ;
   
		/// <summary>
		/// Creates its own context and loads the data stores; IsMain true makes cleanup close this
		/// context's connections.
		/// </summary>
		public gambuilddetailedscope( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

      /// <summary>
      /// Shares the caller's context; IsMain false makes cleanup leave its connections open for the
      /// caller.
      /// </summary>
      public gambuilddetailedscope( IGxContext context )
		{
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_UserData ,
                           bool aP1_UserAdditionalData ,
                           bool aP2_UserRoles ,
                           bool aP3_SessionInitialProperties ,
                           bool aP4_SessionApplicationData ,
                           String aP5_AdditionalScope ,
                           out String aP6_DetailedScope ,
                           out bool aP7_isOK )
		{
         this.AV13UserData = aP0_UserData;
         this.AV12UserAdditionalData = aP1_UserAdditionalData;
         this.AV14UserRoles = aP2_UserRoles;
         this.AV11SessionInitialProperties = aP3_SessionInitialProperties;
         this.AV10SessionApplicationData = aP4_SessionApplicationData;
         this.AV8AdditionalScope = aP5_AdditionalScope;
         this.AV9DetailedScope = "" ;
         this.AV18isOK = false ;
         initialize();
         ExecutePrivate();
         aP6_DetailedScope=this.AV9DetailedScope;
         aP7_isOK=this.AV18isOK;
      }

      /// <summary>
      /// The out flag lands in the aP7_isOK field and the same value is returned, so callers get
      /// the flag as the return value instead of an out parameter.
      /// </summary>
      public bool executeUdp( bool aP0_UserData ,
                              bool aP1_UserAdditionalData ,
                              bool aP2_UserRoles ,
                              bool aP3_SessionInitialProperties ,
                              bool aP4_SessionApplicationData ,
                              String aP5_AdditionalScope ,
                              out String aP6_DetailedScope )
      {
         execute(aP0_UserData, aP1_UserAdditionalData, aP2_UserRoles, aP3_SessionInitialProperties, aP4_SessionApplicationData, aP5_AdditionalScope, out aP6_DetailedScope, out aP7_isOK);
         return AV18isOK ;
      }

      public void executeSubmit( bool aP0_UserData ,
                                 bool aP1_UserAdditionalData ,
                                 bool aP2_UserRoles ,
                                 bool aP3_SessionInitialProperties ,
                                 bool aP4_SessionApplicationData ,
                                 String aP5_AdditionalScope ,
                                 out String aP6_DetailedScope ,
                                 out bool aP7_isOK )
      {
         this.AV13UserData = aP0_UserData;
         this.AV12UserAdditionalData = aP1_UserAdditionalData;
         this.AV14UserRoles = aP2_UserRoles;
         this.AV11SessionInitialProperties = aP3_SessionInitialProperties;
         this.AV10SessionApplicationData = aP4_SessionApplicationData;
         this.AV8AdditionalScope = aP5_AdditionalScope;
         this.AV9DetailedScope = "" ;
         this.AV18isOK = false ;
         SubmitImpl();
         aP6_DetailedScope=this.AV9DetailedScope;
         aP7_isOK=this.AV18isOK;
      }

      /// <summary>
      /// If the repository connection reports any error, this returns before isOK is set, so
      /// callers see isOK false and an empty scope.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository, out  AV16CacheConnectionCli, out  AV17Errors) ;
         if ( AV17Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV18isOK = true;
         if ( AV13UserData )
         {
            // A plain assignment is enough because the result is still empty here; each later flag
            // tests for emptiness so that the first part never gets a leading "+".
            AV9DetailedScope = "gam_user_data";
         }
         if ( AV12UserAdditionalData )
         {
            AV9DetailedScope += (String.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? "gam_user_additional_data" : "+gam_user_additional_data");
         }
         if ( AV14UserRoles )
         {
            AV9DetailedScope += (String.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? "gam_user_roles" : "+gam_user_roles");
         }
         if ( AV11SessionInitialProperties )
         {
            AV9DetailedScope += (String.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? "session_initial_prop" : "+session_initial_prop");
         }
         if ( AV10SessionApplicationData )
         {
            AV9DetailedScope += (String.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? "session_app_data" : "+session_app_data");
         }
         // Additional scope made only of spaces is ignored; otherwise it is trimmed and appended
         // last. Example: UserData and UserRoles true with " extra " gives
         // "gam_user_data+gam_user_roles+extra"; all flags false with "x" gives "x".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AdditionalScope)) )
         {
            AV9DetailedScope += (String.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? StringUtil.Trim( AV8AdditionalScope) : "+" + StringUtil.Trim( AV8AdditionalScope));
         }
         // Trace output is written only when the repository's tracing setting is above zero.
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMBuildDetailedScope - &DetailedScope:" + AV9DetailedScope) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then exits
      /// through ExitApp.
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

      /// <summary>
      /// Gives each run fresh repository, connection and error objects and an empty scope.
      /// </summary>
      public override void initialize( )
      {
         AV9DetailedScope = "";
         AV15CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
      }
   }

}
