/*
 * Decrypts a user name and password with the encryption key of a named repository. Each entry
 * point stores its inputs in fields, calls initialize, then runs executePrivate, which connects to
 * the repository, reads its "EncryptionKey" property, and decrypts both values with
 * Crypto.Decrypt64. If the connection reports any errors, both outputs stay empty. cleanup runs
 * last and closes connections only when this instance created its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class decryptlogininformation : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: this instance creates and owns a new context, so cleanup will close its
		/// connections.
		/// </summary>
		public decryptlogininformation( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery"
			);
		}

		/// <summary>
		/// Use from another program: the caller's context is shared and its connections stay open
		/// after cleanup.
		/// </summary>
		public decryptlogininformation( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RepositoryName ,
							 string aP1_EncryptedUserName ,
							 string aP2_EncryptedPassword ,
							 out string aP3_UserName ,
							 out string aP4_Password )
		{
			this.AV13RepositoryName = aP0_RepositoryName;
			this.AV9EncryptedUserName = aP1_EncryptedUserName;
			this.AV8EncryptedPassword = aP2_EncryptedPassword;
			this.AV14UserName = "" ;
			this.AV12Password = "" ;
			initialize();
			executePrivate();
			aP3_UserName=this.AV14UserName;
			aP4_Password=this.AV12Password;
		}

		/// <summary>
		/// Returns the password and gives the user name through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_RepositoryName ,
								  string aP1_EncryptedUserName ,
								  string aP2_EncryptedPassword ,
								  out string aP3_UserName )
		{
			execute(aP0_RepositoryName, aP1_EncryptedUserName, aP2_EncryptedPassword, out aP3_UserName, out aP4_Password);
			return AV12Password ;
		}

		/// <summary>
		/// Runs the decryption on a thread-pool thread, using a separate instance whose context
		/// takes the caller's configuration. The method returns without waiting for that work to
		/// finish.
		/// </summary>
		public void executeSubmit( string aP0_RepositoryName ,
								   string aP1_EncryptedUserName ,
								   string aP2_EncryptedPassword ,
								   out string aP3_UserName ,
								   out string aP4_Password )
		{
			decryptlogininformation objdecryptlogininformation;
			objdecryptlogininformation = new decryptlogininformation();
			objdecryptlogininformation.AV13RepositoryName = aP0_RepositoryName;
			objdecryptlogininformation.AV9EncryptedUserName = aP1_EncryptedUserName;
			objdecryptlogininformation.AV8EncryptedPassword = aP2_EncryptedPassword;
			objdecryptlogininformation.AV14UserName = "" ;
			objdecryptlogininformation.AV12Password = "" ;
			objdecryptlogininformation.context.SetSubmitInitialConfig(context);
			objdecryptlogininformation.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objdecryptlogininformation);
			aP3_UserName=this.AV14UserName;
			aP4_Password=this.AV12Password;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((decryptlogininformation)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and then rethrows it, so the worker thread still sees the
				// failure.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
			// The first argument is passed as an empty string, and only the repository name
			// selects the target.
			new connecttorepositorybyrepnameanduser(context ).execute( "",  AV13RepositoryName, out  GXt_objcol_SdtGXqueryError1) ;
			AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			// Any error, even just one, skips the decryption, so both outputs stay empty strings.
			if ( AV10GXqueryErrors.Count == 0 )
			{
				GXt_char2 = AV11Key;
				new getcurrentrepositoryproperty(context ).execute( "EncryptionKey", out  GXt_char2) ;
				AV11Key = GXt_char2;
				// Base64 text never contains spaces, so each space is read as a '+' lost in
				// transit. For example, "ab c=" becomes "ab+c=" before it is decrypted.
				if ( StringUtil.StringSearch( AV9EncryptedUserName, " ", 1) > 0 )
				{
					AV16DecodedUserName = StringUtil.StringReplace( AV9EncryptedUserName, " ", "+");
				}
				else
				{
					AV16DecodedUserName = AV9EncryptedUserName;
				}
				if ( StringUtil.StringSearch( AV8EncryptedPassword, " ", 1) > 0 )
				{
					AV15DecodedPassword = StringUtil.StringReplace( AV8EncryptedPassword, " ", "+");
				}
				else
				{
					AV15DecodedPassword = AV8EncryptedPassword;
				}
				AV14UserName = Crypto.Decrypt64( AV16DecodedUserName, AV11Key);
				AV12Password = Crypto.Decrypt64( AV15DecodedPassword, AV11Key);
			}
			cleanup();
		}

		public void cleanup( )
		{
			// Cursors are closed before any connections are.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Both collections are created here because executePrivate reads the error count
			// straight after the connect call.
			AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV11Key = "";
			GXt_char2 = "";
			AV16DecodedUserName = "";
			AV15DecodedPassword = "";
			context.Gx_err = 0;
		}

		#region Class Members
		private string AV13RepositoryName ;
		private string AV9EncryptedUserName ;
		private string AV8EncryptedPassword ;
		private string AV12Password ;
		private string AV11Key ;
		private string GXt_char2 ;
		private string AV16DecodedUserName ;
		private string AV15DecodedPassword ;
		private string AV14UserName ;
		private string aP3_UserName ;
		private string aP4_Password ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV10GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		#endregion
	}
}
