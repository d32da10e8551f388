/*
 * Creates a state value of at most 50 characters by taking a token from gamgeneratetoken and
 * slicing it by type. Type 1 prefixes the slice with "SLOInt" and type 2 prefixes it with
 * "SLOExt", each followed by the first 44 characters. Any other type keeps the first 50
 * characters. A public execute entry point copies the type, calls initialize so that a new
 * SdtCacheRepository exists, and then runs ExecutePrivate.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;
using GeneXus.Encryption;
using System.Web.UI;
using GeneXus.Mail;

using System.Data.Common;
using GeneXus.Core.genexus.common;
using GeneXus.Security.Gam.Util;

namespace GeneXus.Security.API {
public class generatestates : GXProcedure
{
   public generatestates( )
   {
      context = (IGxContext)new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   public generatestates( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( short aP0_Type ,
                        out string aP1_GAMState )
   {
      this.AV8Type = aP0_Type;
      this.AV10GAMState = "" ;
      initialize();
      ExecutePrivate();
      aP1_GAMState=this.AV10GAMState;
   }

   public string executeUdp( short aP0_Type )
   {
      execute(aP0_Type, out aP1_GAMState);
      return AV10GAMState ;
   }

   public void executeSubmit( short aP0_Type ,
                              out string aP1_GAMState )
   {
      this.AV8Type = aP0_Type;
      this.AV10GAMState = "" ;
      SubmitImpl();
      aP1_GAMState=this.AV10GAMState;
   }

   protected override void ExecutePrivate( )
   {
      GXt_char1 = AV9State;
      GXt_dtime2 = AV12Now;
      // The token is requested with a freshly built cache repository from initialize and a
      // DateTime.MinValue "now" passed by ref. The temporaries carry the values in and out of the
      // call.
      new gamgeneratetoken(context ).execute(  AV11CacheRepository,  80, ref  GXt_dtime2, out  GXt_char1) ;
      AV12Now = GXt_dtime2;
      AV9State = GXt_char1;
      // Substring is 1-based, and the prefixes are 6 characters long, so 6 + 44 keeps the result
      // at the same 50-character limit as the unprefixed case.
      if ( AV8Type == 1 )
      {
         AV10GAMState = "SLOInt" + StringUtil.Substring( AV9State, 1, 44);
      }
      else
      {
         if ( AV8Type == 2 )
         {
            AV10GAMState = "SLOExt" + StringUtil.Substring( AV9State, 1, 44);
         }
         else
         {
            AV10GAMState = StringUtil.Substring( AV9State, 1, 50);
         }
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
      AV10GAMState = "";
      AV9State = "";
      GXt_char1 = "";
      AV11CacheRepository = new SdtCacheRepository(context);
      AV12Now = (DateTime)(DateTime.MinValue);
      GXt_dtime2 = (DateTime)(DateTime.MinValue);
   }

   private short AV8Type ;
   private string AV10GAMState ;
   private string GXt_char1 ;
   private System.DateTime AV12Now ;
   private System.DateTime GXt_dtime2 ;
   private string AV9State ;
   private string aP1_GAMState ;
   private SdtCacheRepository AV11CacheRepository ;
}

}
