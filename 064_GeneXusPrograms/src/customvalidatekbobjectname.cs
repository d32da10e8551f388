 /*
  * Checks a proposed name character by character: only ASCII letters, digits and underscores are
  * allowed, and the first letter must be the first character. executePrivate does the scan. It
  * collects the allowed characters into AV16ValidBaseName and clears AV10IsValid on any other
  * character. It then cuts the collected text so that it starts at the first letter. execute,
  * executeUdp and executeSubmit each load the input into fields, call initialize and then run
  * executePrivate, directly or on a thread pool thread.
  */
 using System;
   using System.Web.UI;
   using System.Drawing.Printing;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Graphics;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Http.Server;
   using GeneXus.Mail;
   using GeneXus.Management;
   using GeneXus.Metadata;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Xml;
   using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// customvalidatekbobjectname
/// </summary>
public class customvalidatekbobjectname : GXProcedure
{
   /// <summary>
   /// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup
   /// close those connections.
   /// </summary>
   public customvalidatekbobjectname( )
   {
      context = (IGxContext)new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Nested use: shares the caller's context, so cleanup leaves its connections open.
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

   /// <summary>
   /// Same run as execute, but the cleaned base name is the return value and IsValid comes back
   /// through the out parameter.
   /// </summary>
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

   /// <summary>
   /// Runs the check on a fresh instance queued to the thread pool and returns without waiting for
   /// it.
   /// </summary>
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
      ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch ),objcustomvalidatekbobjectname);
      aP1_IsValid=this.AV10IsValid;
      aP2_ValidBaseName=this.AV16ValidBaseName;
   }

   /// <summary>
   /// Thread pool entry point: logs any exception from the queued run to the event log under a
   /// fixed tag, then rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((customvalidatekbobjectname)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      AV10IsValid = true;
      AV16ValidBaseName = "";
      AV15PosFirstLetter = 0;
      // Positions are 1-based: AV13i runs from 1 to the length, and Substring takes one character
      // at each position.
      AV12Len = (short)(StringUtil.Len( AV11NewName));
      AV13i = 1;
      while ( AV13i <= AV12Len )
      {
         AV8Char = StringUtil.Substring( AV11NewName, AV13i, 1);
         // Keeps A-Z, a-z, 0-9 and underscore; any other character is left out of the base name
         // and makes the name invalid.
         if ( StringUtil.StrCmp(AV8Char, "A") >= 0 && StringUtil.StrCmp(AV8Char, "Z") <= 0 || StringUtil.StrCmp(AV8Char, "a") >= 0 && StringUtil.StrCmp(AV8Char, "z") <= 0 || StringUtil.StrCmp(AV8Char, "0") >= 0 && StringUtil.StrCmp(AV8Char, "9") <= 0 || StringUtil.StrCmp(AV8Char, "_") == 0 )
         {
            AV16ValidBaseName += AV8Char;
         }
         else
         {
            AV10IsValid = false;
         }
         if ( StringUtil.StrCmp(AV8Char, "A") >= 0 && StringUtil.StrCmp(AV8Char, "Z") <= 0 || StringUtil.StrCmp(AV8Char, "a") >= 0 && StringUtil.StrCmp(AV8Char, "z") <= 0 )
         {
            // Records only the first letter's position, counted within AV11NewName; digits and
            // underscores never set it.
            if ( AV15PosFirstLetter == 0 )
            {
               AV15PosFirstLetter = AV13i;
            }
         }
         AV13i = (short)(AV13i+1);
      }
      // A name is valid only if no character was rejected and it starts with a letter; for an
      // empty name or one without letters the position stays 0, so the result is false.
      AV10IsValid = AV10IsValid && AV15PosFirstLetter == 1;
      AV12Len = (short)(StringUtil.Len( AV16ValidBaseName)-AV15PosFirstLetter+1);
      // Drops the text before the first letter, e.g. "12ab": filtered "12ab", first letter at 3,
      // length 4-3+1=2, base name "ab", IsValid false.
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
