using System;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.file
{
   public class pathtouri : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain true tells
      /// cleanup that this instance owns those connections.
      /// </summary>
      public pathtouri( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public pathtouri( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_filePath ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                           out string aP2_FileUri )
      {
         this.AV16filePath = aP0_filePath;
         this.AV19Messages = aP1_Messages;
         this.AV17FileUri = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV19Messages;
         aP2_FileUri=this.AV17FileUri;
      }

      public string executeUdp( string aP0_filePath ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         // The aP2_FileUri field only receives the out value here; the result is returned from
         // AV17FileUri, which holds the same string.
         execute(aP0_filePath, ref aP1_Messages, out aP2_FileUri);
         return AV17FileUri ;
      }

      public void executeSubmit( string aP0_filePath ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                                 out string aP2_FileUri )
      {
         this.AV16filePath = aP0_filePath;
         this.AV19Messages = aP1_Messages;
         this.AV17FileUri = "" ;
         SubmitImpl();
         aP1_Messages=this.AV19Messages;
         aP2_FileUri=this.AV17FileUri;
      }

      protected override void ExecutePrivate( )
      {
         AV17FileUri = StringUtil.StringReplace( AV16filePath, "file://", "");
         // If the caller's collection already holds messages, validation is skipped and the
         // stripped path is returned as is, with no message added.
         if ( AV19Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // A blank or whitespace-only path is reported with id GXAI4018, and the output is
         // cleared.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17FileUri)) )
         {
            AV12Exception = "GXAI4018";
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV12Exception;
            AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV12Exception), "");
            AV19Messages.Add(AV18message, 0);
            AV17FileUri = "";
            cleanup();
            if (true) return;
         }
         // The existence check runs before the length check. A missing file is reported with
         // GXAI4007, and an existing file of zero bytes is reported with GXAI4018, the same id as
         // a blank path.
         AV13file.Source = AV17FileUri;
         if ( ! AV13file.Exists() )
         {
            AV12Exception = "GXAI4007";
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV12Exception;
            AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV12Exception), "");
            AV19Messages.Add(AV18message, 0);
            AV17FileUri = "";
            cleanup();
            if (true) return;
         }
         if ( AV13file.GetLength() == 0 )
         {
            AV12Exception = "GXAI4018";
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV12Exception;
            AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV12Exception), "");
            AV19Messages.Add(AV18message, 0);
            AV17FileUri = "";
            cleanup();
            if (true) return;
         }
         if ( new GeneXus.Core.genexus.common.SdtRuntime(context).gxTpr_Environment == 2 )
         {
            AV17FileUri = "file://"+AV17FileUri;
         }
         else
         {
            GXt_char1 = AV17FileUri;
            new GeneXus.AI.dravador.zcommon.file.server.pathtosrvurl(context).execute( AV17FileUri, ref  AV19Messages, out  GXt_char1) ;
            AV17FileUri = GXt_char1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors, closes connections only when this instance created the context, then
         // ends through ExitApp; every return path of ExecutePrivate calls this first.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV17FileUri = "" ;
         AV12Exception = "" ;
         AV18message = new GeneXus.Utils.SdtMessages_Message(context);
         // The file object takes the application's physical path as its base; its Source is set
         // later from the stripped path.
         AV13file = new GxFile(context.GetPhysicalPath());
         GXt_char1 = "" ;
      }

      private string GXt_char1 ;
      private string AV16filePath ;
      private string AV17FileUri ;
      private string AV12Exception ;
      private GxFile AV13file ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV19Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      private GeneXus.Utils.SdtMessages_Message AV18message ;
      private string aP2_FileUri ;
   }

}
