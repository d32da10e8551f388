/*
 * Hashes a string according to an encryption-method code and returns the hash text. Only the code
 * "sh5" produces output. In that case the string is hashed with SHA512 using the
 * cryptographic-hash object created in initialize, and carriage returns and line feeds are removed
 * from the result. For any other code, the returned hash stays the empty string set by the entry
 * point.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
using SdtCryptographicHash = GXflow.Programs.SdtCryptographicHash;
namespace Jalnora.Security.API
{
   public class gamhash : GXProcedure
   {
      public gamhash( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      context.SetDefaultTheme("Modern");
      }

      public gamhash( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The hash starts as "" and is returned unchanged when no branch computes a value.
      /// </summary>
      public void execute( string aP0_GAMUserPwdEncription ,
                           string aP1_String ,
                           out string aP2_StringHash )
      {
         this.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
         this.AV8String = aP1_String;
         this.AV9StringHash = "" ;
         initialize();
         executePrivate();
         aP2_StringHash=this.AV9StringHash;
      }

      /// <summary>
      /// Returns the hash directly; the private aP2_StringHash field only receives the out
      /// argument.
      /// </summary>
      public string executeUdp( string aP0_GAMUserPwdEncription ,
                                string aP1_String )
      {
         execute(aP0_GAMUserPwdEncription, aP1_String, out aP2_StringHash);
         return AV9StringHash ;
      }

      /// <summary>
      /// Runs a separate instance, with its context configured from this one, through Submit.
      /// </summary>
      public void executeSubmit( string aP0_GAMUserPwdEncription ,
                                 string aP1_String ,
                                 out string aP2_StringHash )
      {
         gamhash objgamhash;
         objgamhash = new gamhash();
         objgamhash.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
         objgamhash.AV8String = aP1_String;
         objgamhash.AV9StringHash = "" ;
         objgamhash.context.SetSubmitInitialConfig(context);
         objgamhash.initialize();
         Submit( executePrivateCatch,objgamhash);
         aP2_StringHash=this.AV9StringHash;
      }

      /// <summary>
      /// Submit callback: exceptions are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamhash)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV12GAMUserPwdEncription, "sh5") == 0 )
         {
            // create replaces AV11HashAlg with the object it returns for the algorithm name, which
            // first passes through context.GetMessage.
            AV11HashAlg = AV11HashAlg.create(context.GetMessage( "SHA512", ""));
            AV9StringHash = AV11HashAlg.computehash(AV8String);
            // Both line-break characters are removed in turn, so a value such as "ab\r\ncd"
            // becomes "abcd" and the hash is returned as a single line.
            AV9StringHash = StringUtil.StringReplace( AV9StringHash, StringUtil.Chr( 13), "");
            AV9StringHash = StringUtil.StringReplace( AV9StringHash, StringUtil.Chr( 10), "");
         }
         else if ( StringUtil.StrCmp(AV12GAMUserPwdEncription, "rs2") == 0 )
         {
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when IsMain is set, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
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

      /// <summary>
      /// A new hash object is created for each run, and create in executePrivate then replaces it.
      /// </summary>
      public override void initialize( )
      {
         AV11HashAlg = new SdtCryptographicHash(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV12GAMUserPwdEncription ;
      private string AV8String ;
      private string AV9StringHash ;
      private string aP2_StringHash ;
      private SdtCryptographicHash AV11HashAlg ;
   }

}
