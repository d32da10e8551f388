using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
namespace GeneXus.Programs {
/// <summary>
/// Encrypts a value for web.config with the server key, its six-character checksum appended first, the way decryptwebconfigvalue reads it back.
/// </summary>
public class encryptwebconfigvalue : GXProcedure {
   public encryptwebconfigvalue( )  {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public encryptwebconfigvalue( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_Value ,
                        out string aP1_Encrypted )
   {
      this.AV8Value = aP0_Value;
      initialize();
      executePrivate();
      aP1_Encrypted=this.AV9Encrypted;
   }

   void executePrivate( )
   {
      GXt_char1 = "";
      new calculatechecksum(context ).execute(  AV8Value, out  GXt_char1) ;
      AV9Encrypted = Crypto.Encrypt64( AV8Value+GXt_char1, Crypto.GetServerKey( ));
      cleanup();
   }

   public void cleanup( )
   {
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   public override void initialize( )
   {
      context.Gx_err = 0;
   }

   private string AV8Value ;
   private string AV9Encrypted ;
   private string GXt_char1 ;
}

}
