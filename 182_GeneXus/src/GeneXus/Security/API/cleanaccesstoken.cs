/*
 * Normalizes an access token by removing one leading "OAuth " or "Bearer " prefix, matched
 * case-insensitively, and reports error code 114 when nothing but blanks remains. The token goes
 * in and comes back through a ref parameter, so callers receive the stripped value, and errors
 * come back in a fresh collection. Each public entry point copies its arguments into fields, runs
 * ExecutePrivate, then copies the fields back out.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Objects;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using System.Xml.Serialization;
   using System.Web.Services.Protocols;
   using GxWebStd=GeneXus.Web.Security;
   using GeneXus.Security;
   using GeneXus.Encryption;
   using GeneXus.Metadata;
   using GeneXus.Exceptions;
   using Jalnora.Security.API;
   public class cleanaccesstoken : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone form: builds its own context and data stores, and IsMain makes cleanup close
      /// that context's connections.
      /// </summary>
      public cleanaccesstoken( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public cleanaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_AccessToken ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV10AccessToken = aP0_AccessToken;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP0_AccessToken=this.AV10AccessToken;
         aP1_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Returns the same error collection that the out field receives, for callers that take
      /// errors as a return value.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_AccessToken )
      {
         execute(ref aP0_AccessToken, out aP1_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( ref string aP0_AccessToken ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV10AccessToken = aP0_AccessToken;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_AccessToken=this.AV10AccessToken;
         aP1_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // StringUtil.Substring is 1-based here: characters 1–6 are compared and the remainder
         // starts at 7, so "OAuth xyz" becomes "xyz".
         if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 6)), "oauth ") == 0 )
         {
            AV10AccessToken = StringUtil.Substring( AV10AccessToken, 7, StringUtil.Len( AV10AccessToken));
         }
         else
         {
            // Checked only when no OAuth prefix matched, so at most one prefix is removed: "Bearer
            // OAuth x" leaves "OAuth x".
            if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV10AccessToken, 1, 7)), "bearer ") == 0 )
            {
               AV10AccessToken = StringUtil.Substring( AV10AccessToken, 8, StringUtil.Len( AV10AccessToken));
            }
         }
         // RTrim makes a token of only spaces, such as "Bearer   ", count as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AccessToken)) )
         {
            AV8Error = new SdtErrorSDT(context);
            AV8Error.gxTpr_Code = 114;
            AV8Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV8Error.gxTpr_Code));
            AV9Errors.Add(AV8Error, 0);
         }
         cleanup();
      }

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
         // Replaces the collection created by execute, so the returned errors hold only what this
         // run added.
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV8Error = new SdtErrorSDT(context);
      }

      private String AV10AccessToken ;
      private String aP0_AccessToken ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtErrorSDT AV8Error ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
   }

}
