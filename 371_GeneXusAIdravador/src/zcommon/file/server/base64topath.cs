/*
 * Turns a base64 string, plain or in data-URL form, into a file whose path comes from localpath
 * for the PublicTemp location, and returns that path. Input that fails the base64 check comes back
 * unchanged as the path. The procedure does nothing when the incoming message collection already
 * holds entries. A data-URL without the base64 marker adds a GXAI4008 message and yields an empty
 * path. executeUdp returns the path directly, while execute and executeSubmit hand it back through
 * the out parameter.
 */
namespace GeneXus.AI.dravador.zcommon.file.server {
   using System;
   using GeneXus.Utils;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Xml.Serialization;

   public class base64topath : GXProcedure
   {
      string GXt_char1 ;
      string AV11data ;
      string AV8base64 ;
      string AV15FilePath ;
      string AV12Exception ;
      string AV19contentType ;
      GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
      GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      GeneXus.Utils.SdtMessages_Message AV16message ;
      /// <summary>
      /// Receives the out argument in executeUdp, which then returns AV15FilePath.
      /// </summary>
      string aP2_FilePath ;

      public base64topath( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public base64topath( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_data ,
                           ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                           out string aP2_FilePath )
      {
         this.AV11data = aP0_data;
         this.AV17Messages = aP1_Messages;
         this.AV15FilePath = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV17Messages;
         aP2_FilePath=this.AV15FilePath;
      }

      public string executeUdp( string aP0_data ,
                                ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_data, ref aP1_Messages, out aP2_FilePath);
         return AV15FilePath ;
      }

      public void executeSubmit( string aP0_data ,
                                 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                                 out string aP2_FilePath )
      {
         this.AV11data = aP0_data;
         this.AV17Messages = aP1_Messages;
         this.AV15FilePath = "" ;
         SubmitImpl();
         aP1_Messages=this.AV17Messages;
         aP2_FilePath=this.AV15FilePath;
      }

      protected override void ExecutePrivate( )
      {
         AV8base64 = AV11data;
         // A non-empty collection skips all work and leaves the path empty.
         if ( AV17Messages.Count <= 0 )
         {
            if ( StringUtil.StartsWith( AV8base64, "data:") )
            {
               if ( ! StringUtil.Contains( AV8base64, "base64") )
               {
                  AV12Exception = "GXAI4008";
                  AV16message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV16message.gxTpr_Type = 1;
                  AV16message.gxTpr_Id = AV12Exception;
                  AV16message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context, AV12Exception), "");
                  // A ". Reason: '%1'" suffix is appended, and the next line replaces its
                  // placeholder with the concrete reason.
                  AV16message.gxTpr_Description = AV16message.gxTpr_Description+". Reason: '%1'";
                  AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%1", "Data scheme is not base64");
                  AV17Messages.Add(AV16message, 0);
                  AV15FilePath = "";
                  cleanup();
                  return  ;
               }
               // Captures the media type between "data:" and ";base64,". For example,
               // "data:image/png;base64,QUJD" gives "image/png". Without a match, the replace
               // leaves the whole string.
               AV19contentType = GxRegex.Replace( AV8base64, "^data:(.*?);base64,.*$", "$1");
               // Keeps everything after "base64,". In "data:x;base64,QUJD" the marker starts at
               // position 8, and adding its 7 characters gives 15, the "Q"; a length of -1 takes
               // the rest.
               AV8base64 = StringUtil.Substring( AV8base64, StringUtil.StringSearch( AV8base64, "base64,", 1)+StringUtil.Len( "base64,"), -1);
            }
            // Accepts only whole 4-character groups, with at most two "=" padding characters at
            // the end. So "QUJD" and "QQ==" match, while an empty string or "QUJ" does not.
            if ( GxRegex.IsMatch(AV8base64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$") )
            {
               GXt_char1 = AV15FilePath;
               // localpath receives the payload, the content type and the PublicTemp location, and
               // returns the path the decoded bytes go to. The content type is empty when the
               // input had no data-URL prefix.
               new localpath(context ).execute(  AV8base64,  AV19contentType,  "PublicTemp", out  GXt_char1) ;
               AV15FilePath = GXt_char1;
               // WriteAllBytes replaces any file already at that path.
               System.IO.File.WriteAllBytes(AV15FilePath, System.Convert.FromBase64String(AV8base64));
            }
            else
            {
               AV15FilePath = AV8base64;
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
         AV15FilePath = "";
         AV8base64 = "";
         AV12Exception = "";
         AV16message = new GeneXus.Utils.SdtMessages_Message(context);
         AV19contentType = "";
         GXt_char1 = "";
      }

   }

}
