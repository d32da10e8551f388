using GeneXus;
using GeneXus.AI.dravador.zcommon.@file.server;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.Common;
using System.Drawing.Imaging;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.@file
{
   public class blobtouri : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads data stores, and IsMain = true
      /// makes cleanup close that context's connections.
      /// </summary>
      public blobtouri( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, so cleanup leaves its connections open
      /// for the caller.
      /// </summary>
      public blobtouri( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments into fields, resets working state with initialize, runs the chain and
      /// copies the results back. The messages collection is the object the caller passed, so
      /// messages added by any stage reach the caller.
      /// </summary>
      public void execute( string aP0_blob ,
                           ref GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                           out string aP2_fileUri )
      {
         this.AV9blob = aP0_blob;
         this.AV20Messages = aP1_Messages;
         this.AV14fileUri = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV20Messages;
         aP2_fileUri=this.AV14fileUri;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in the aP2_fileUri field and the result is
      /// read back from AV14fileUri.
      /// </summary>
      public string executeUdp( string aP0_blob ,
                                ref GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_blob, ref aP1_Messages, out aP2_fileUri);
         return AV14fileUri ;
      }

      public void executeSubmit( string aP0_blob ,
                                 ref GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                                 out string aP2_fileUri )
      {
         this.AV9blob = aP0_blob;
         this.AV20Messages = aP1_Messages;
         this.AV14fileUri = "" ;
         SubmitImpl();
         aP1_Messages=this.AV20Messages;
         aP2_fileUri=this.AV14fileUri;
      }

      protected override void ExecutePrivate( )
      {
         AV25logProperties = new GeneXus.Utils.PrireNor();
         /* Execute user subroutine: 'INITCHECKPOINTS' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV14fileUri = AV9blob;
         AV14fileUri = StringUtil.StringReplace( AV14fileUri, "file://", "");
         /* Execute user subroutine: 'CHECKPOINT' */
         S111 ();
         // A message already in the caller's collection fails this first checkpoint, so the result
         // is just ".unk", because AV21tmpFileUri is still empty.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // An input that is empty once trailing blanks are ignored is reported as GXAI4018 with
         // its localized description and returns an empty URI. The test comes after the Input
         // checkpoint, so the empty value has already been recorded.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14fileUri), "") == 0 )
         {
            AV12Exception = "GXAI4018";
            AV19message = new SdtMessages_Message(context);
            AV19message.gxTpr_Type = 1;
            AV19message.gxTpr_Id = AV12Exception;
            AV19message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,(String)AV12Exception), "");
            AV20Messages.Add(AV19message, 0);
            AV14fileUri = "";
            cleanup();
            if (true) return;
         }
         // Each stage receives the previous stage's output; GXt_char1 is a scratch variable for
         // the out argument.
         GXt_char1 = AV14fileUri;
         new GeneXus.AI.dravador.zcommon.@file.server.blobreftopath(context ).execute(  AV14fileUri, ref  AV20Messages, out  GXt_char1) ;
         AV14fileUri = GXt_char1;
         /* Execute user subroutine: 'CHECKPOINT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         GXt_char1 = AV14fileUri;
         new GeneXus.AI.dravador.zcommon.@file.server.base64topath(context ).execute(  AV14fileUri, ref  AV20Messages, out  GXt_char1) ;
         AV14fileUri = GXt_char1;
         /* Execute user subroutine: 'CHECKPOINT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         GXt_char1 = AV14fileUri;
         // reltouri and normpath take no messages collection and add none, so the checkpoints
         // after them only record values.
         new GeneXus.AI.dravador.zcommon.file.reltouri(context ).execute(  AV14fileUri, out  GXt_char1) ;
         AV14fileUri = GXt_char1;
         /* Execute user subroutine: 'CHECKPOINT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         GXt_char1 = AV14fileUri;
         new GeneXus.AI.dravador.zcommon.file.normpath(context ).execute(  AV14fileUri, out  GXt_char1) ;
         AV14fileUri = GXt_char1;
         /* Execute user subroutine: 'CHECKPOINT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Success path: the log holds one entry per checkpoint reached, that is Input, BlobRef,
         // Base64, Full and Norm.
         AV17logMsg = AV25logProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV17logMsg,  AV26Pgmname) ;
         cleanup();
      }

      /// <summary>
      /// CHECKPOINT has two outcomes. If the collection holds any message, it replaces the result
      /// with the last recorded value plus ".unk", logs the messages under "Fail" and sets
      /// returnInSub so the caller stops. Otherwise it advances AV16i and records the current value
      /// under the next checkpoint name.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKPOINT' Routine */
         returnInSub = false;
         if ( AV20Messages.Count > 0 )
         {
            // Example: if base64topath adds a message, the result is the blobreftopath output with
            // ".unk" appended.
            AV14fileUri = AV21tmpFileUri + ".unk";
            AV25logProperties.Set("Fail", AV20Messages.ToJSonString(false));
            AV17logMsg = AV25logProperties.ToJSonString();
            new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV17logMsg,  AV26Pgmname) ;
            returnInSub = true;
            if (true) return;
         }
         // AV16i starts at 0 and is incremented before use, so the five calls read Item(1) to
         // Item(5) of the 1-based collection: Input, BlobRef, Base64, Full, Norm.
         AV16i = (short)(AV16i+1);
         // Only the first 250 characters are logged, which keeps long values short in the log
         // entry.
         AV25logProperties.Set((String)AV24checkpoint.Item(AV16i), StringUtil.Substring( AV14fileUri, 1, 250));
         // Remembered so that a later failure can fall back to this stage's value.
         AV21tmpFileUri = AV14fileUri;
      }

      /// <summary>
      /// INITCHECKPOINTS fills the ordered name list that S111 reads, so it must run before the
      /// first checkpoint. The three empty names lie past the five checkpoints that are called.
      /// </summary>
      protected void S121( )
      {
         /* 'INITCHECKPOINTS' Routine */
         returnInSub = false;
         AV24checkpoint.Add("Input", 0);
         AV24checkpoint.Add("BlobRef", 0);
         AV24checkpoint.Add("Base64", 0);
         AV24checkpoint.Add("Full", 0);
         AV24checkpoint.Add("Norm", 0);
         AV24checkpoint.Add("", 0);
         AV24checkpoint.Add("", 0);
         AV24checkpoint.Add("", 0);
      }

      /// <summary>
      /// Shared exit: closes cursors, closes connections only for a standalone run, then calls
      /// ExitApp. Each return path of ExecutePrivate goes through here.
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
      /// Resets the working fields, the checkpoint list and the program name used as the log source
      /// before a run.
      /// </summary>
      public override void initialize( )
      {
         AV14fileUri = "";
         AV25logProperties = new GeneXus.Utils.PrireNor();
         AV12Exception = "";
         AV19message = new SdtMessages_Message(context);
         GXt_char1 = "";
         AV17logMsg = "";
         AV26Pgmname = "";
         AV21tmpFileUri = "";
         AV24checkpoint = new GxSimpleCollection<string>();
         AV26Pgmname = "DravaDor.zCommon.File.BlobToUri";
         AV26Pgmname = "DravaDor.zCommon.File.BlobToUri";
      }

      private short AV16i ;
      private string GXt_char1 ;
      private string AV26Pgmname ;
      private bool returnInSub ;
      private string AV14fileUri ;
      private string AV12Exception ;
      private string AV17logMsg ;
      private string AV21tmpFileUri ;
      private string AV9blob ;
      private GeneXus.Utils.PrireNor AV25logProperties ;
      private GXBaseCollection<SdtMessages_Message> AV20Messages ;
      private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
      private SdtMessages_Message AV19message ;
      private GxSimpleCollection<string> AV24checkpoint ;
      private string aP2_fileUri ;
   }

}
