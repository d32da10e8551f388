/*
 * Encrypts a string through Encrypt64, using the key returned by Crypto.GetServerKey. The cipher
 * text comes back in an out parameter, or as the return value through executeUdp. decryptdata
 * reverses it, using the same key source.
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
	public class encryptdata : GXProcedure
   {
      public encryptdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public encryptdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Decrypted ,
                           out String aP1_Encrypted )
      {
         this.AV9Decrypted = aP0_Decrypted;
         this.AV8Encrypted = "" ;
         initialize();
         ExecutePrivate();
         aP1_Encrypted = this.AV8Encrypted;
      }

      /// <summary>
      /// Gives the encrypted text as the return value instead of through an out parameter.
      /// </summary>
      public String executeUdp( string aP0_Decrypted )
      {
         execute(aP0_Decrypted, out aP1_Encrypted);
         return AV8Encrypted ;
      }

      public void executeSubmit( string aP0_Decrypted ,
                                 out String aP1_Encrypted )
      {
         this.AV9Decrypted = aP0_Decrypted;
         this.AV8Encrypted = "" ;
         SubmitImpl();
         aP1_Encrypted = this.AV8Encrypted;
      }

		protected override void ExecutePrivate( )
		{
         // The server key is fetched on every run and is not kept between calls.
         AV10Key = Crypto.GetServerKey( );
         AV8Encrypted = Encrypt64( AV9Decrypted, AV10Key);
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
			AV8Encrypted = "";
			AV10Key = "";
		}

      private string AV9Decrypted ;
      private string AV8Encrypted ;
      private string AV10Key ;
      private string aP1_Encrypted ;
   }

}
