/*
 * Serves a stored WinForm definition over HTTP for the session's current knowledge base, or for an
 * in-process caller through execute. Both entry points fill the key, version and form-class
 * fields, run initialize, then executePrivate. executePrivate builds the session context, turns
 * the key string into an entity key, and uses the key's type to load either a transaction or a
 * work panel. It loads the latest revision, or a numbered version when one is given, and writes
 * that object's WinForm part to the response for the requested form class.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Http.Client;

namespace Jalnora.NormeTra
{
   public class agetwinformservice : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      protected override bool IntegratedSecurityEnabled
      {
         get
         {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get
         {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string ExecutePermissionPrefix
      {
         get
         {
            return "getwinformservice_Execute";
         }
      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         // With no session cookie, a new one is set holding the encryption key encrypted under the
         // server key, so the decrypt below always has a value to read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Request parameters are parsed only when nGotPars is zero.
         if ( (0==nGotPars) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "KeyString");
            if ( ! entryPointCalled )
            {
               AV13KeyString = gxfirstwebparm;
               // When the first parameter is "viewer", versionId and formClass are not read and
               // keep the defaults 0 and "", so the latest revision is loaded.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 ) )
               {
                  // Parsed with "." as decimal separator and rounded half-to-even to a whole
                  // number, e.g. "7.5" gives 8 and "6.5" gives 6.
                  AV17versionId = (long)(Math.Round(NumberUtil.Val( GetPar( "versionId"), "."), 18, MidpointRounding.ToEven));
                  AV16formClass = GetPar( "formClass");
               }
            }
         }
         if ( (0==GxWebError) )
         {
            executePrivate();
         }
         cleanup();
      }

      public override bool UseBigStack( )
      {
         return true ;
      }

      public agetwinformservice( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public agetwinformservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The caller's versionId is copied in before initialize, which leaves these three fields
      /// alone, and the possibly updated value is copied back out.
      /// </summary>
      public void execute( string aP0_KeyString ,
                           ref long aP1_versionId ,
                           string aP2_formClass )
      {
         this.AV13KeyString = aP0_KeyString;
         this.AV17versionId = aP1_versionId;
         this.AV16formClass = aP2_formClass;
         initialize();
         executePrivate();
         aP1_versionId=this.AV17versionId;
      }

      void executePrivate( )
      {
         // contextget reads the UI context from the web session and fills in the knowledge base
         // and version, whose model is used by both loaders.
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GxEntityKey.deserialize(AV13KeyString);
         // Keys of this one fixed type are loaded as transactions, and every other type as a work
         // panel.
         if ( StringUtil.StrCmp(GxEntityKey.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 )
         {
            GetTransactionWinForm ();
         }
         else
         {
            GetWorkWithWinForm ();
         }
         // The WinForm part is cast with "as", so a part of another type reaches the helper as
         // null; formClass is trimmed first.
         new Jalnora.Elderen.WebIdeProxy.Helpers.WinFormHelper().WriteWinFormToResponse( AV14winform.ExternalInstance as Jalnora.Elderen.WebIdeProxy.Parts.GxWinFormPart, AV12HttpResponse.Response, AV16formClass.Trim());
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      private void GetTransactionWinForm( )
      {
         // Zero means the current revision; any other value is narrowed to int and used as a
         // version number.
         if ( AV17versionId == 0 )
         {
            AV10trn = AV10trn.get(GxContext.gxTpr_Model, GxEntityKey);
         }
         else
         {
            AV10trn = AV10trn.getversion(GxContext.gxTpr_Model, GxEntityKey, (int)(AV17versionId));
         }
         AV14winform = AV10trn.gxTpr_Winform;
      }

      private void GetWorkWithWinForm( )
      {
         if ( AV17versionId == 0 )
         {
            AV15wkp = AV15wkp.get(GxContext.gxTpr_Model, GxEntityKey);
         }
         else
         {
            AV15wkp = AV15wkp.getversion(GxContext.gxTpr_Model, GxEntityKey, (int)(AV17versionId));
         }
         AV14winform = AV15wkp.gxTpr_Winform;
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain), since a
      /// context passed in belongs to the caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Replaces every working object with a fresh instance bound to the context, so a second run
      /// never sees the previous result.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext1 = new SdtGxContext(context);
         GxEntityKey = new SdtGxEntityKey(context);
         AV10trn = new SdtGxTransaction(context);
         AV14winform = new SdtGxWinFormPart(context);
         AV15wkp = new SdtGxWorkPanel(context);
         AV12HttpResponse = new GxHttpResponse( context);
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private long AV17versionId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV13KeyString ;
      private string AV16formClass ;
      private bool entryPointCalled ;
      private long aP1_versionId ;
      private GxHttpResponse AV12HttpResponse ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxEntityKey GxEntityKey ;
      private SdtGxTransaction AV10trn ;
      private SdtGxWinFormPart AV14winform ;
      private SdtGxWorkPanel AV15wkp ;
   }

}
