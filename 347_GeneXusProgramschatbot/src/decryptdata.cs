/*
 * Decrypts a string through Decrypt64, using the key returned by Crypto.GetServerKey. The plain
 * text comes back in an out parameter, or as the return value through executeUdp. encryptdata does
 * the reverse, using the same key source.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.chatbot {
	public class decryptdata : GXProcedure
   {
      public decryptdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public decryptdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Encrypted ,
                           out String aP1_Decrypted )
      {
         this.AV8Encrypted = aP0_Encrypted;
         this.AV9Decrypted = "" ;
         initialize();
         ExecutePrivate();
         aP1_Decrypted = this.AV9Decrypted;
      }

      /// <summary>
      /// Gives the decrypted text as the return value instead of through an out parameter.
      /// </summary>
      public String executeUdp( string aP0_Encrypted )
      {
         execute(aP0_Encrypted, out aP1_Decrypted);
         return AV9Decrypted ;
      }

      public void executeSubmit( string aP0_Encrypted ,
                                 out String aP1_Decrypted )
      {
         this.AV8Encrypted = aP0_Encrypted;
         this.AV9Decrypted = "" ;
         SubmitImpl();
         aP1_Decrypted = this.AV9Decrypted;
      }

		protected override void ExecutePrivate( )
		{
         // The server key is fetched on every run and is not kept between calls.
         AV10Key = Crypto.GetServerKey( );
         AV9Decrypted = Decrypt64( AV8Encrypted, AV10Key);
         cleanup();
		}

		/// <summary>
		/// CloseCursors always runs. Connections are closed only for a standalone instance built by
		/// the parameterless constructor.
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

		public override void initialize( )
		{
			AV9Decrypted = "";
			AV10Key = "";
		}

      private string AV8Encrypted ;
      private string AV9Decrypted ;
      private string AV10Key ;
      private string aP1_Decrypted ;
   }

}
