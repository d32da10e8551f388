using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// The six-character checksum of a value that encryptwebconfigvalue stores beside it and decryptwebconfigvalue checks: the first six hex digits of the value's MD5 hash.
/// </summary>
public class calculatechecksum : GXProcedure {
   public calculatechecksum( )  {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public calculatechecksum( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_Value ,
                        out string aP1_Checksum )
   {
      this.AV8Value = aP0_Value;
      initialize();
      executePrivate();
      aP1_Checksum=this.AV9Checksum;
   }

   void executePrivate( )
   {
      byte[] hash;
      using ( System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create( ) )
      {
         hash = md5.ComputeHash( System.Text.Encoding.UTF8.GetBytes( AV8Value));
      }
      AV9Checksum = BitConverter.ToString( hash).Replace( "-", "").Substring( 0, 6);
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
   private string AV9Checksum ;
}

}
