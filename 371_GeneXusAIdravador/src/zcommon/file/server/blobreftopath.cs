/*
 * Resolves an upload reference to a local file path or a URL. The input may be JSON whose
 * object_id holds the reference, or the reference itself. A reference starting with "gxupload" is
 * looked up in the "FL" cache, and the entry is parsed as SdtBlobCacheMetadata to find the stored
 * file; any other reference is returned unchanged. A local file under the PrivateTemp directory is
 * copied to the matching place under PublicTemp. A blank or missing file adds a GXAI4010 message
 * and yields an empty path. Nothing is done when the incoming message collection already holds
 * entries.
 */
namespace GeneXus.AI.dravador.zcommon.file.server {
   using System;
   using GeneXus.Utils;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Xml.Serialization;
   using GeneXus.AI.dravador.zcommon.debug;
   using GeneXus.AI.dravador.zcommon.misc;

   public class blobreftopath : GXProcedure
   {
      /// <summary>
      /// Topic for both log calls; initialize sets it to the procedure name.
      /// </summary>
      string AV22Pgmname ;
      string GXt_char1 ;
      string AV19gxupload ;
      string AV14FilePath ;
      string AV18blobId ;
      string AV12Exception ;
      string AV17pubPath ;
      string AV9priPath ;
      string AV20cpyFilePath ;
      GeneXus.Utils.CacheAPI AV8fileCache ;
      GxFile AV13file ;
      GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      SdtBlobRef AV10blobRef ;
      SdtBlobCacheMetadata AV21blobCacheMetadata ;
      GeneXus.Utils.SdtMessages_Message AV15message ;
      /// <summary>
      /// Receives the out argument in executeUdp, which then returns AV14FilePath.
      /// </summary>
      string aP2_FilePath ;

      public blobreftopath( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public blobreftopath( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_gxupload ,
                           ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                           out string aP2_FilePath )
      {
         this.AV19gxupload = aP0_gxupload;
         this.AV16Messages = aP1_Messages;
         this.AV14FilePath = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV16Messages;
         aP2_FilePath=this.AV14FilePath;
      }

      public string executeUdp( string aP0_gxupload ,
                                ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_gxupload, ref aP1_Messages, out aP2_FilePath);
         return AV14FilePath ;
      }

      public void executeSubmit( string aP0_gxupload ,
                                 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                                 out string aP2_FilePath )
      {
         this.AV19gxupload = aP0_gxupload;
         this.AV16Messages = aP1_Messages;
         this.AV14FilePath = "" ;
         SubmitImpl();
         aP1_Messages=this.AV16Messages;
         aP2_FilePath=this.AV14FilePath;
      }

      protected override void ExecutePrivate( )
      {
         AV18blobId = AV19gxupload;
         // A non-empty collection skips all work and leaves the path empty.
         if ( AV16Messages.Count <= 0 )
         {
            AV10blobRef.FromJSonString(AV18blobId, null);
            // When object_id comes out blank, the raw input stays the reference.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV10blobRef.gxTpr_Object_id), "") != 0 )
            {
               AV18blobId = AV10blobRef.gxTpr_Object_id;
            }
            if ( StringUtil.StartsWith( AV18blobId, "gxupload") )
            {
               // Removes the "gxupload:" prefix to form the cache key, so "gxupload:abc" gives
               // "abc".
               AV14FilePath = StringUtil.StringReplace( AV18blobId, "gxupload:", "");
               AV8fileCache = GeneXus.Utils.CacheAPI.GetCache("FL");
               // The cached value replaces the key. If that value is not metadata JSON with a
               // path, this raw value is used as the path from here on.
               AV14FilePath = AV8fileCache.Get(AV14FilePath);
               new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Cache: %1", AV14FilePath, "", "", "", "", "", "", "", ""),  AV22Pgmname) ;
               AV21blobCacheMetadata.FromJSonString(AV14FilePath, null);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV21blobCacheMetadata.gxTpr_Path), "") != 0 )
               {
                  // Every pair of backslashes in the stored path becomes a single one.
                  AV14FilePath = StringUtil.StringReplace( AV21blobCacheMetadata.gxTpr_Path, "\\\\", "\\");
                  // A stored file without the expected extension gets a copy that has it. Every
                  // ".tmp" is removed, the extension's dots are dropped, and "%1.%2" adds one dot
                  // back. For example, "x/a.tmp" with ".pdf" gives "x/a.pdf".
                  if ( ! StringUtil.EndsWith( AV14FilePath, AV21blobCacheMetadata.gxTpr_Fileextension) )
                  {
                     AV13file.Source = AV14FilePath;
                     AV14FilePath = StringUtil.StringReplace( AV14FilePath, ".tmp", "");
                     AV14FilePath = StringUtil.Format( "%1.%2", AV14FilePath, StringUtil.StringReplace( AV21blobCacheMetadata.gxTpr_Fileextension, ".", ""), "", "", "", "", "", "", "");
                     // The original file is left in place; only the copy's path continues as the
                     // result.
                     AV13file.Copy(AV14FilePath);
                  }
               }
               // Values starting with "http" are returned as they are, with no existence check and
               // no move to PublicTemp.
               if ( ! StringUtil.StartsWith( AV14FilePath, "http") )
               {
                  // Fails on a blank path as well as a missing file. The path and the original
                  // reference are logged before the message is added.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV14FilePath), "") == 0 || (0==context.FileExists( AV14FilePath)) )
                  {
                     new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Couldn't find part of path '%1' (%2)", AV14FilePath, AV18blobId, "", "", "", "", "", "", ""),  AV22Pgmname) ;
                     AV12Exception = "GXAI4010";
                     AV15message = new GeneXus.Utils.SdtMessages_Message(context);
                     AV15message.gxTpr_Type = 1;
                     AV15message.gxTpr_Id = AV12Exception;
                     AV15message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context, AV12Exception), "");
                     AV15message.gxTpr_Description = AV15message.gxTpr_Description+". Reason: '%1'";
                     AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%1", "Blob not found");
                     AV16Messages.Add(AV15message, 0);
                     AV14FilePath = "";
                     cleanup();
                     return  ;
                  }
                  GXt_char1 = AV17pubPath;
                  new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute(  "PublicTemp", out  GXt_char1) ;
                  AV17pubPath = GXt_char1;
                  GXt_char1 = AV9priPath;
                  new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute(  "PrivateTemp", out  GXt_char1) ;
                  AV9priPath = GXt_char1;
                  // Swaps the PrivateTemp directory for PublicTemp. An unchanged string means the
                  // file is not under PrivateTemp, so it stays where it is.
                  AV20cpyFilePath = StringUtil.StringReplace( AV14FilePath, AV9priPath, AV17pubPath);
                  if ( StringUtil.StrCmp(AV14FilePath, AV20cpyFilePath) != 0 )
                  {
                     // Copy followed by Delete on the same GxFile moves the file to the public
                     // path. The result is switched to the copy before the delete.
                     AV13file.Source = AV14FilePath;
                     AV13file.Copy(AV20cpyFilePath);
                     AV14FilePath = AV20cpyFilePath;
                     AV13file.Delete();
                  }
               }
            }
            else
            {
               AV14FilePath = AV18blobId;
            }
            cleanup();
         }
         else
         {
            cleanup();
         }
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
         AV14FilePath = "";
         AV18blobId = "";
         AV10blobRef = new SdtBlobRef(context);
         AV8fileCache = new GeneXus.Utils.CacheAPI();
         AV22Pgmname = "";
         AV21blobCacheMetadata = new SdtBlobCacheMetadata(context);
         AV13file = new GxFile(context.GetPhysicalPath());
         AV12Exception = "";
         AV15message = new GeneXus.Utils.SdtMessages_Message(context);
         AV17pubPath = "";
         AV9priPath = "";
         GXt_char1 = "";
         AV20cpyFilePath = "";
         // Sets the topic that both log calls use.
         AV22Pgmname = "DravaDor.zCommon.File.Server.BlobRefToPath";
         AV22Pgmname = "DravaDor.zCommon.File.Server.BlobRefToPath";
      }

   }

}
