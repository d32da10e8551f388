/*
 * Checks a name character by character, allowing only ASCII letters, digits and underscores and
 * requiring the first kept character to be a letter, and also returns a cleaned base name. execute
 * and executeUdp set the input, reset the outputs, call initialize, run executePrivate and copy
 * the results out. executeUdp also returns the base name as its value. executeSubmit instead
 * queues a fresh instance on the thread pool.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Printer;

namespace GeneXus.Programs {
   public class customvalidatekbobjectname : GXProcedure
   {
      /// <summary>
      /// Creates its own context and marks the instance as main, so cleanup closes that context's
      /// connections.
      /// </summary>
      public customvalidatekbobjectname( )
      {
         context = new GeneXus.Application.GxContext();
	     DataStoreUtil.LoadDataStores( context);
	     IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Reuses the caller's context, so cleanup does not close its connections.
      /// </summary>
      public customvalidatekbobjectname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {

      }

      public void execute( string aP0_NewName ,
                           out bool aP1_IsValid ,
                           out string aP2_ValidBaseName )
      {
         this.AV11NewName = aP0_NewName;
         this.AV10IsValid = false ;
         this.AV16ValidBaseName = "" ;
         initialize();
         executePrivate();
         aP1_IsValid=this.AV10IsValid;
         aP2_ValidBaseName=this.AV16ValidBaseName;
      }

      public string executeUdp( string aP0_NewName ,
                                out bool aP1_IsValid )
      {
         this.AV11NewName = aP0_NewName;
         this.AV10IsValid = false ;
         this.AV16ValidBaseName = "" ;
         initialize();
         executePrivate();
         aP1_IsValid=this.AV10IsValid;
         aP2_ValidBaseName=this.AV16ValidBaseName;
         return AV16ValidBaseName ;
      }

      public void executeSubmit( string aP0_NewName ,
                                 out bool aP1_IsValid ,
                                 out string aP2_ValidBaseName )
      {
         customvalidatekbobjectname objcustomvalidatekbobjectname;
         objcustomvalidatekbobjectname = new customvalidatekbobjectname();
         objcustomvalidatekbobjectname.AV11NewName = aP0_NewName;
         objcustomvalidatekbobjectname.AV10IsValid = false ;
         objcustomvalidatekbobjectname.AV16ValidBaseName = "" ;
         objcustomvalidatekbobjectname.context.SetSubmitInitialConfig(context);
         objcustomvalidatekbobjectname.initialize();
         // The queued instance runs on a thread-pool thread; exceptions there are logged under the
         // same event name and rethrown.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objcustomvalidatekbobjectname);
         aP1_IsValid=this.AV10IsValid;
         aP2_ValidBaseName=this.AV16ValidBaseName;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((customvalidatekbobjectname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Validity starts true and is cleared by any disallowed character; the base name collects
         // only the allowed characters, in their original order.
         AV10IsValid = true;
         AV16ValidBaseName = "";
         AV15PosFirstLetter = 0;
         AV12Len = (short)(StringUtil.Len( AV11NewName));
         // Positions run from 1 to the length, so Substring here takes 1-based positions.
         AV13i = 1;
         while ( AV13i <= AV12Len )
         {
            AV8Char = StringUtil.Substring( AV11NewName, AV13i, 1);
            if ( ( ( StringUtil.StrCmp(AV8Char, "A") >= 0 ) && ( StringUtil.StrCmp(AV8Char, "Z") <= 0 ) ) || ( ( StringUtil.StrCmp(AV8Char, "a") >= 0 ) && ( StringUtil.StrCmp(AV8Char, "z") <= 0 ) ) || ( ( StringUtil.StrCmp(AV8Char, "0") >= 0 ) && ( StringUtil.StrCmp(AV8Char, "9") <= 0 ) ) || ( StringUtil.StrCmp(AV8Char, "_") == 0 ) )
            {
               AV16ValidBaseName += AV8Char;
            }
            else
            {
               AV10IsValid = false;
            }
            // Records only once the position within the base name where the first letter landed;
            // digits and underscores kept before it push that position past 1.
            if ( ( ( ( StringUtil.StrCmp(AV8Char, "A") >= 0 ) && ( StringUtil.StrCmp(AV8Char, "Z") <= 0 ) ) || ( ( StringUtil.StrCmp(AV8Char, "a") >= 0 ) && ( StringUtil.StrCmp(AV8Char, "z") <= 0 ) ) ) && ( AV15PosFirstLetter == 0 ) )
            {
               AV15PosFirstLetter = (short)(StringUtil.Len( AV16ValidBaseName));
            }
            AV13i = (short)(AV13i+1);
         }
         // The name is valid only if no disallowed character was seen and the first kept character
         // is a letter; an empty name leaves the position at 0, so it is invalid.
         AV10IsValid = AV10IsValid && AV15PosFirstLetter == 1;
         AV12Len = (short)(StringUtil.Len( AV16ValidBaseName)-AV15PosFirstLetter+1);
         // Cuts the base name so it starts at its first letter. For example, "9ab_c-d" keeps
         // "9ab_cd" with its first letter at 2, the '-' makes it invalid, the length is 6-2+1=5,
         // and the result is "ab_cd".
         AV16ValidBaseName = StringUtil.Substring( AV16ValidBaseName, AV15PosFirstLetter, AV12Len);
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

      /// <summary>
      /// Resets only the per-character buffer and the error state; the input and outputs are set by
      /// the entry method.
      /// </summary>
      public override void initialize( )
      {
         AV8Char = "";
         context.Gx_err = 0;
      }

      private short AV15PosFirstLetter ;
      private short AV12Len ;
      private short AV13i ;
      private string AV11NewName ;
      private string AV16ValidBaseName ;
      private string AV8Char ;
      private bool AV10IsValid ;
      private bool aP1_IsValid ;
      private string aP2_ValidBaseName ;
   }

}
